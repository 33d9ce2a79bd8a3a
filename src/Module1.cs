internal partial class Module1
{
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static c.Progress initializationProgress;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int uninitializedFlag;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static c.Progress vtablesProgress;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int initializedFlag;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static c.Progress perProcessProgress;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool enteredFlag;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static c.Progress perAppDomainProgress;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void** __onexitend_app_domain;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* lockHandle;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int lockRefCount;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void** __onexitbegin_app_domain;

    /// <summary>
    /// Inverts EncodePointer. _atexit_helper decodes both exit-list bounds before it reads or
    /// writes entries, so any value stored into those bounds must first pass through EncodePointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Every write to an exit-list bound in this class goes through here: the two _initatexit
    /// functions and the end of _atexit_helper.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    /// <summary>
    /// ThisCall passes p0 as the instance pointer of the native member. The same holds for every
    /// ThisCall import below, so their first argument must point at an object of the named type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "MsgBoxDestruct", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MsgBoxDestruct(CEdisonMsgBox* p0);

    /// <summary>
    /// Takes the dialog template as a string pointer. The uint DialogCreate overload further down
    /// passes a numeric template ID through this same parameter.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DialogCreate", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DialogCreate(CDialog* p0, sbyte* p1, CWnd* p2);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "__std_exception_destroy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "__std_exception_copy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    /// <summary>
    /// Reached when malloc returns null in AllocateManuallyVectorAligned, and when
    /// AdjustManuallyVectorAligned finds a stored offset outside 4 to 35 bytes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "_invalid_parameter_noinfo_noreturn", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "MsgBoxShow", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint MsgBoxShow(CEdisonMsgBox* p0, ATL.bv* p1, BUTTON_CONFIG p2, DIALOG_TYPE p3);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "MsgBoxCtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CEdisonMsgBox* MsgBoxCtor(CEdisonMsgBox* p0, CWnd* p1);

    /// <summary>
    /// Fills the combo box from the record set. ResultDialogFillCombo calls it with null as the
    /// third argument.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PBLaddaCombobox", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PBLaddaCombobox(CComboBox* p0, CPBSet* p1, ATL.bv* p2);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "WindowGetText", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void WindowGetText(CWnd* p0, ATL.bv* p1);

    /// <summary>
    /// The C# name StringCtor has four overloads. This one binds to the export StringCtor, and the
    /// others bind to StringCtor2, StringCtor3 and StringCtor4; the argument types pick the export.
    /// ArchiveCopyConstruct uses this one-argument form on the string at offset 20.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringCtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* StringCtor(ATL.bv* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "WindowSetText", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void WindowSetText(CWnd* p0, sbyte* p1);

    /// <summary>
    /// Bound to StringSet and taking an ATL.ep* source. The sbyte* overload further down binds to
    /// StringSet2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringSet", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* StringSet(ATL.bv* p0, ATL.ep* p1);

    /// <summary>
    /// ResultDialogFocusControl and PeriodDialogOnInitDialog move focus through this call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "WindowSetFocus", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWnd* WindowSetFocus(CWnd* p0);

    /// <summary>
    /// ResultDialogFocusControl looks up a control by its ID with this call, then hands the result
    /// to WindowSetFocus.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "WindowGetDlgItem", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWnd* WindowGetDlgItem(CWnd* p0, int p1);

    /// <summary>
    /// ResultDialogOnOK forwards its pointer here unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DialogOnOK", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DialogOnOK(CDialog* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DialogOnCancel", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DialogOnCancel(CDialog* p0);

    /// <summary>
    /// The int is the result code the dialog ends with. ResultDialogCloseYes passes 1034 and
    /// ResultDialogCloseNo passes 1035.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DialogEndDialog", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DialogEndDialog(CDialog* p0, int p1);

    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint = "LoadCursorA", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HICON__* LoadCursorA(HINSTANCE__* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint = "SetCursor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HICON__* SetCursor(HICON__* p0);

    /// <summary>
    /// PeriodDialogOnInitDialog calls this first and discards its result.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DialogOnInitDialog", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DialogOnInitDialog(CDialog* p0);

    /// <summary>
    /// Bound to StringCtor2 and chosen when the source is a plain sbyte* text.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringCtor2", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* StringCtor(ATL.bv* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "SidHelp", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SidHelp(ATL.bv* p0, ATL.bv* p1);

    /// <summary>
    /// StdCall. Ties control ID p1 to the window object p2 during data exchange.
    /// ResultDialogDoDataExchange passes 1012 and PeriodDialogDoDataExchange passes 1005.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DDX_Control", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DDX_Control(CDataExchange* p0, int p1, CWnd* p2);

    /// <summary>
    /// Has no DllImport, and MethodImplOptions.Unmanaged marks the body as native code, not as a
    /// bound DLL export. DeleteArraySized, the three ComModule functions, _getFiberPtrId,
    /// __security_init_cookie and the four _Init_thread functions are declared the same way.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CBokforAretsResultatPresenter* PresenterCtor(CBokforAretsResultatPresenter* p0, IBokforAretsResultatView* p1);

    /// <summary>
    /// Bound to the C runtime malloc, which returns null when it cannot allocate.
    /// AllocatorAllocate, AllocateBytes, DefaultAllocate, AllocateObject and
    /// AllocateManuallyVectorAligned all allocate through it, and the delete overloads below bind
    /// to free.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint = "malloc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "WindowCtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWnd* WindowCtor(CWnd* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "WindowDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void WindowDtor(CWnd* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ComboBoxDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ComboBoxDtor(CComboBox* p0);

    /// <summary>
    /// A 0 in p1 disables the window and a nonzero value enables it. WindowDisable passes 0 and
    /// WindowEnable passes 1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint = "EnableWindow", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int EnableWindow(HWND__* p0, int p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DialogDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DialogDtor(CDialog* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DialogCtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CDialog* DialogCtor(CDialog* p0, uint p1, CWnd* p2);

    /// <summary>
    /// ResultDialogGetBaseClass and PeriodDialogGetBaseClass both return this value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DialogGetThisClass", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* DialogGetThisClass();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteArraySized(void* p0, uint p1);

    /// <summary>
    /// Sized delete, bound to the C runtime free. PresenterScalarDelete passes 28,
    /// ResultDialogScalarDelete passes 312 and CoupleScalarDelete passes 8 as the size argument.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint = "free")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, uint p1);

    /// <summary>
    /// Unsized delete, also bound to free. ResultDialogScalarDelete uses it when flag bit value 4
    /// is clear, and OperatorDelete forwards here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint = "free")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ValueCoupleGetInt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ValueCoupleGetInt(CValueCouple* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ValueCoupleGetString", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* ValueCoupleGetString(CValueCouple* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringGetBuffer", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* StringGetBuffer(ATL.ep* p0);

    /// <summary>
    /// SendMessage is synchronous: it returns the window procedure's result. Every combo helper in
    /// this class goes through it, using the handle stored at offset 32 of the control object.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint = "SendMessageA", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(HWND__* p0, uint p1, uint p2, int p3);

    /// <summary>
    /// Copies p2 bytes and allows the source and destination ranges to overlap. CopyMemmove relies
    /// on it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint = "memmove", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

    /// <summary>
    /// Bound to StringAssign, which takes a string source. ValueCoupleAssign uses it for the string
    /// half at offset 4. The sbyte* overload further down binds to StringAssign2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringAssign", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* StringAssign(ATL.bv* p0, ATL.bv* p1);

    /// <summary>
    /// RestoredTabInfoDtor destroys the string at offset 0 through this call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StringDtor(ATL.bv* p0);

    /// <summary>
    /// Bound to StringCtor3, which builds from another string. ValueCoupleCopyConstruct uses it for
    /// the string at offset 4.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringCtor3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* StringCtor(ATL.bv* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ShowInformation", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowInformation(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ResultDtoCtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CBokforAretsResultatDTO* ResultDtoCtor(CBokforAretsResultatDTO* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ResultDtoDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResultDtoDtor(CBokforAretsResultatDTO* p0);

    /// <summary>
    /// Overload bound to ResultDtoCtor2; it takes a second DTO, where the one-argument form binds
    /// to ResultDtoCtor.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ResultDtoCtor2", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CBokforAretsResultatDTO* ResultDtoCtor(CBokforAretsResultatDTO* p0, CBokforAretsResultatDTO* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ResultDtoAssign", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CBokforAretsResultatDTO* ResultDtoAssign(CBokforAretsResultatDTO* p0, CBokforAretsResultatDTO* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringSubstring", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* StringSubstring(ATL.bv* p0, ATL.bv* p1, int p2);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ErrorSetContext", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ErrorSetContext(CPotensError* p0, _CONTEXT* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ErrorSetText", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ErrorSetText(CPotensError* p0, ATL.bv* p1, ATL.bv* p2);

    /// <summary>
    /// The U1 return marshalling reads the native result as a one-byte bool: a zero byte is false
    /// and any other value is true. The other U1-marked imports below work the same way.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringIsEmpty", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool StringIsEmpty(ATL.ep* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ErrorDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ErrorDtor(CPotensError* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ErrorCtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CPotensError* ErrorCtor(CPotensError* p0, int p1, ATL.bv* p2, FATFEL p3);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "HelperGetMessage", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* HelperGetMessage(CBokforAretsResultatHelper* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "HelperRun", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CBokforAretsResultatHelper.Result HelperRun(CBokforAretsResultatHelper* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "HelperDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void HelperDtor(CBokforAretsResultatHelper* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "HelperCtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CBokforAretsResultatHelper* HelperCtor(CBokforAretsResultatHelper* p0, CBokforAretsResultatDTO* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodGetEnd", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Potens.Datum* PeriodGetEnd(Potens.Period* p0, Potens.Datum* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DateToString", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* DateToString(Potens.Datum* p0, ATL.bv* p1);

    /// <summary>
    /// Takes two ushort values. SystemDataGetFiscalYear fills one from offsets 42 and 44 of the
    /// system data, in that order.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodCtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Potens.Period* PeriodCtor(Potens.Period* p0, ushort p1, ushort p2);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "FieldGetString", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* FieldGetString(CTabellFelt* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "SH_hemta_setdomain", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CPBSetDomain* SH_hemta_setdomain();

    /// <summary>
    /// Overload bound to StringSet2 and chosen for an sbyte* source.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringSet2", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* StringSet(ATL.bv* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AmountToString", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* AmountToString(Potens.Belopp* p0, ATL.bv* p1);

    /// <summary>
    /// Overload bound to StringCtor4 and chosen when the argument is a string-manager pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringCtor4", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* StringCtor(ATL.bv* p0, ATL.IAtlStringMgr* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringGetManager", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.IAtlStringMgr* StringGetManager(ATL.bv* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringConcatenate", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StringConcatenate(ATL.ep* p0, sbyte* p1, int p2, sbyte* p3, int p4);

    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint = "atoi", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int atoi(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TI_sok_kontonrP", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte TI_sok_kontonrP(tabell_str* p0, KONTONR* p1, ushort p2);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DA_str_till_intern", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte DA_str_till_intern(DATATYPSTR* p0, sbyte* p1, void* p2, ushort p3, ushort* p4);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DA_basdatatyp", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DATATYPSTR* DA_basdatatyp(BASDATATYP p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TableGetHandle", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe tabell_str* TableGetHandle(CPotensTabell* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AmountToDouble", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double AmountToDouble(Potens.Belopp* p0);

    /// <summary>
    /// PresenterGetForm reads the ushort at offset 100 of the block this returns, and
    /// RedperIsCommandEnabled reads the ushort at offset 52. The call is repeated at each use, not
    /// cached.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TI_hemta_systemdata", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe SYSTEMDATA* TI_hemta_systemdata();

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringLength", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int StringLength(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringGetLength", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int StringGetLength(ATL.ep* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AfxMessageBox", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int AfxMessageBox(sbyte* p0, uint p1, uint p2);

    /// <summary>
    /// StringEquals treats a 0 result as equality.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringCompare", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int StringCompare(ATL.bv* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "EditDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EditDtor(CEdit* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PakTableDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PakTableDtor(CEdison_PAK* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodTableDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PeriodTableDtor(CEdison_PERIOD* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "HeaderTableDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void HeaderTableDtor(CEdison_DHUVUD* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ValueCoupleDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ValueCoupleDtor(CValueCouple* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "SettingsGetForm", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort SettingsGetForm(CInifileSettingsESKD* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "SettingsGetValues", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bt* SettingsGetValues(CInifileSettingsESKD* p0, std.bt* p1, uint p2, Potens.Period p3);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "SettingsGetPeriod", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Potens.Period* SettingsGetPeriod(CInifileSettingsESKD* p0, Potens.Period* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "SettingsGetCount", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint SettingsGetCount(CInifileSettingsESKD* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "SettingsDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SettingsDtor(CInifileSettingsESKD* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "SettingsCtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CInifileSettingsESKD* SettingsCtor(CInifileSettingsESKD* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TableRead", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TA_STATUS TableRead(CPotensTabell* p0);

    /// <summary>
    /// The bool parameter is marshalled as a single byte (U1).
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "LogicalFieldSet", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LogicalFieldSet(CTabellFelt_LOGISK* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DateFieldGet", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort DateFieldGet(CTabellFelt_DATUM* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TableWrite", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TableWrite(CPotensTabell* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TableSetField", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TableSetField(CPotensTabell* p0, CTabellFelt* p1, sbyte p2, void* p3);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "HeaderTableCtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CEdison_DHUVUD* HeaderTableCtor(CEdison_DHUVUD* p0, TA_OPTIONER_ENUM p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "MonthGetValue", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort* MonthGetValue(Potens.Manad* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "IntegerFieldGet", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe short IntegerFieldGet(CTabellFelt_HELTAL* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TableInsert", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TableInsert(CPotensTabell* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TableUpdate", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TableUpdate(CPotensTabell* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TI_odelat_reg", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* TI_odelat_reg(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodTableCtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CEdison_PERIOD* PeriodTableCtor(CEdison_PERIOD* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TableReadNext", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TA_STATUS TableReadNext(CPotensTabell* p0, ushort p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TableSetOrder", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TableSetOrder(CPotensTabell* p0, ushort p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PakTableCtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CEdison_PAK* PakTableCtor(CEdison_PAK* p0, TA_OPTIONER_ENUM p1);

    /// <summary>
    /// RedperReopenPeriod calls this on the period pointer held at offset 136.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodReopen", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PeriodReopen(CRedovisningsperiod* p0);

    /// <summary>
    /// RedperClosePeriod calls this on the period pointer held at offset 136.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodClose", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PeriodClose(CRedovisningsperiod* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PeriodDtor(CRedovisningsperiod* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodSetText", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PeriodSetText(CRedovisningsperiod* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DialogDoModal", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DialogDoModal(CDialog* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AfxGetThread", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWinThread* AfxGetThread();

    /// <summary>
    /// PostMessage queues the message and returns without waiting for it to be handled.
    /// RedperClosePeriod, RedperReopenPeriod and WindowPostMessage rely on this.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint = "PostMessageA", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PostMessageA(HWND__* p0, uint p1, uint p2, int p3);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodReset", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PeriodReset(CRedovisningsperiod* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "MonthGetDate", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Potens.Datum* MonthGetDate(Potens.Manad* p0, Potens.Datum* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DateGetValue", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort* DateGetValue(Potens.Datum* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DA_dagens_datum", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern ushort DA_dagens_datum();

    /// <summary>
    /// Bool result marshalled as one byte.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "CompanyLockAcquire", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool CompanyLockAcquire(CCompanyLock* p0, ushort p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "CompanyLockDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CompanyLockDtor(CCompanyLock* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "CompanyLockCtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CCompanyLock* CompanyLockCtor(CCompanyLock* p0);

    /// <summary>
    /// The uint selects which message is shown. RekarOpenCompany passes 86 when the company record
    /// cannot be read.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AdminShowMessage", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint AdminShowMessage(CPBAdmin* p0, uint p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodGetStartMonth", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Potens.Manad* PeriodGetStartMonth(Potens.Period* p0, Potens.Manad* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "MonthEquals", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool MonthEquals(Potens.Manad* p0, Potens.Manad* p1);

    /// <summary>
    /// RedperRefreshTabs passes 1 with hint 4 and RekarRefreshTabs passes 1 with hint 0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TabManagerRefresh", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TabManagerRefresh(CPBRekarHanterare* p0, byte p1, OMRITNINGSHINT p2);

    /// <summary>
    /// Both RefreshTabs methods fetch the tab manager here on every call, not from a stored field.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "HemtaRekarHanterare", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CPBRekarHanterare* HemtaRekarHanterare();

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodGetName", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* PeriodGetName(CRedovisningsperiod* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodGetStatusText", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* PeriodGetStatusText(CRedovisningsperiod* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodGetFromText", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* PeriodGetFromText(CRedovisningsperiod* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodGetToText", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* PeriodGetToText(CRedovisningsperiod* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodGetLockedText", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* PeriodGetLockedText(CRedovisningsperiod* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodIsValid", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool PeriodIsValid(CRedovisningsperiod* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodGetLockedByText", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* PeriodGetLockedByText(CRedovisningsperiod* p0, ATL.bv* p1);

    /// <summary>
    /// Same C# name as the AdminShowMessage above, but bound to AdminShowMessage2. The extra two
    /// text arguments select this overload.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AdminShowMessage2", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AdminShowMessage(CPBAdmin* p0, uint p1, sbyte* p2, sbyte* p3);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodGetLockedAtText", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* PeriodGetLockedAtText(CRedovisningsperiod* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodGetDescription", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* PeriodGetDescription(CRedovisningsperiod* p0, ATL.bv* p1);

    /// <summary>
    /// Fallback for every op that RedperIsCommandEnabled does not decide itself.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AdminIsCommandEnabled", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool AdminIsCommandEnabled(CPBAdmin* p0, uint p1, int p2);

    /// <summary>
    /// Consulted only for the third enable case in RedperIsCommandEnabled, after the period is
    /// known to be open.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodIsReported", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool PeriodIsReported(CRedovisningsperiod* p0);

    /// <summary>
    /// Fallback for every op that RedperIsCommandVisible does not decide itself.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AdminIsCommandVisible", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool AdminIsCommandVisible(CPBAdmin* p0, uint p1, int p2);

    /// <summary>
    /// The two locked-state cases in the Redper visibility and enable checks ask this.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodIsLocked", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool PeriodIsLocked(CRedovisningsperiod* p0);

    /// <summary>
    /// Most Redper visibility and enable cases depend on this answer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodIsClosed", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool PeriodIsClosed(CRedovisningsperiod* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AdminGetTitle", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* AdminGetTitle(CPBAdmin* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "MonthToString", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* MonthToString(Potens.Manad* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AdminGetColumnTitle", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* AdminGetColumnTitle(CPBAdmin* p0, ATL.bv* p1, int p2);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "MonthCtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Potens.Manad* MonthCtor(Potens.Manad* p0, ushort p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodsFind", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRedovisningsperiod* PeriodsFind(CRedovisningsperioder* p0, Potens.Manad p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TI_hemta_redovisningsperioder", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRedovisningsperioder* TI_hemta_redovisningsperioder();

    /// <summary>
    /// RedperGetBaseClass, RekarGetBaseClass and StartPageGetBaseClass return this.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AdminGetThisClass", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* AdminGetThisClass();

    /// <summary>
    /// The Redper, Rekar and StartPage destructors all forward here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AdminDtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AdminDtor(CPBAdmin* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AdminCtor", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CPBAdmin* AdminCtor(CPBAdmin* p0, MSG_MAP_TYP* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringEmpty", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StringEmpty(ATL.bv* p0);

    /// <summary>
    /// RekarCloseTable calls this only after TA_avsluta_autolas on the same table.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TA_steng", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TA_steng(tabell_str* p0);

    /// <summary>
    /// RekarCloseTable ends the table's auto-lock through this before closing it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TA_avsluta_autolas", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TA_avsluta_autolas(tabell_str* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TA_sok_post", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TA_STATUS TA_sok_post(tabell_str* p0, ushort p1, ushort p2, ushort p3, void* p4);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TA_autolas", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TA_STATUS TA_autolas(tabell_str* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TA_felt_nr", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort TA_felt_nr(tabell_str* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TA_byt_ordning", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TA_byt_ordning(tabell_str* p0, ushort p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TI_klient_reg", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* TI_klient_reg(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TI_rekar_las", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern ushort TI_rekar_las();

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TA_oppna", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe tabell_str* TA_oppna(sbyte* p0, ushort p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AdminGetSetItem", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ISetItem* AdminGetSetItem(CPBAdmin* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AvslutaSkapaNytt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte AvslutaSkapaNytt(tabell_str* p0, tabell_str* p1, byte p2);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "BU_sekerhetskopiera", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void BU_sekerhetskopiera();

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "BelrarenSkollicens", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool BelrarenSkollicens();

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "HemtaSiffersurfaren", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSiffersurfare* HemtaSiffersurfaren();

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "NumberSurferIsActive", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool NumberSurferIsActive(CSiffersurfare* p0);

    /// <summary>
    /// RekarOpenCompany calls this only once the company record has read successfully.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AdminOpenRecord", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte AdminOpenRecord(CPBAdmin* p0, tabell_str* p1);

    /// <summary>
    /// RekarOpenCompany reads record 2 with this call and treats any nonzero status as failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TA_las_post", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TA_STATUS TA_las_post(tabell_str* p0, ushort p1);

    /// <summary>
    /// Gives the company register that RekarOpenCompany reads from.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "TI_hemta_foretagsreg", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe tabell_str* TI_hemta_foretagsreg();

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodsGetCurrent", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Potens.Period* PeriodsGetCurrent(CRedovisningsperioder* p0, Potens.Period* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodToString", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* PeriodToString(Potens.Period* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodGetEndMonth", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Potens.Manad* PeriodGetEndMonth(Potens.Period* p0, Potens.Manad* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PeriodsGetFirst", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Potens.Period* PeriodsGetFirst(CRedovisningsperioder* p0, Potens.Period* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringReleaseBuffer", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StringReleaseBuffer(ATL.ep* p0, int p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DA_datatyp", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DATATYPSTR* DA_datatyp(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DA_les_felt_oem", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* DA_les_felt_oem(ATL.bv* p0, tabell_str* p1, ushort p2, DATATYPSTR* p3);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AdminSetText", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AdminSetText(CPBAdmin* p0, uint p1, sbyte* p2);

    /// <summary>
    /// Overload bound to StringAssign2 and chosen for an sbyte* source.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringAssign2", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* StringAssign(ATL.bv* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DA_subtrahera_period", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int DA_subtrahera_period(ushort p0, ushort p1);

    /// <summary>
    /// The second argument points at a flag byte. RekarRefresh clears its byte at offset 140 and
    /// passes that byte's address.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AdminRefresh", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AdminRefresh(CPBAdmin* p0, void* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DA_foregaende_period", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern ushort DA_foregaende_period(ushort p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DA_period_till_str", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DA_period_till_str(ushort p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "StringGetBufferOfLength", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* StringGetBufferOfLength(ATL.ep* p0, int p1);

    /// <summary>
    /// Bound to AdminNavigate and taking a string. The overload below, with a module handle and an
    /// int, binds to AdminNavigate2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AdminNavigate", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool AdminNavigate(CPBAdmin* p0, ATL.bv* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "UrlTillStartsida", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.bv* UrlTillStartsida(ATL.bv* p0);

    /// <summary>
    /// Bound to AdminNavigate2 and chosen by its HINSTANCE__* and int arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AdminNavigate2", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool AdminNavigate(CPBAdmin* p0, HINSTANCE__* p1, int p2);

    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "GetModuleHandleA", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HINSTANCE__* GetModuleHandleA(sbyte* p0);

    /// <summary>
    /// StartPageGetIcon passes index 31 and 0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "SidBereknaIkon", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern uint SidBereknaIkon(IKON_INDEX p0, uint p1);

    /// <summary>
    /// Returns 0 on failure and leaves the reason in GetLastError. CriticalSectionInit and
    /// InitGdiPlusCtor turn that reason into an HRESULT.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "InitializeCriticalSectionEx")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CAtlComModule* ComModuleCtor(ATL.CAtlComModule* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ComModuleDtor(ATL.CAtlComModule* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ComModuleTerm(ATL.CAtlComModule* p0);

    /// <summary>
    /// VariantCopyConstruct calls this before VariantCopy, so the destination starts as a valid
    /// empty variant.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "VariantInit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VariantInit(tagVARIANT* p0);

    /// <summary>
    /// CriticalSectionCtor zeroes its 24 bytes through this call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint = "memset", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memset(void* p0, int p1, uint p2);

    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "GetProcessHeap", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetProcessHeap();

    /// <summary>
    /// CriticalSectionTerm releases the section through this call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DeleteCriticalSection", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// This free carries an explicit Cdecl convention. ArrayRemoveAll releases its data block
    /// through it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint = "free", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void free(void* p0);

    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "LocalFree", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* LocalFree(void* p0);

    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "HeapDestroy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int HeapDestroy(void* p0);

    /// <summary>
    /// HeapAllocate passes the heap handle kept at offset 4 of the heap object, with flags 0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "HeapAlloc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* HeapAlloc(void* p0, uint p1, uint p2);

    /// <summary>
    /// ArchiveEnsureRead and SerializeElements pass code 3 and a null name when a read comes back
    /// short.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AfxThrowArchiveException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowArchiveException(int p0, sbyte* p1);

    /// <summary>
    /// AtlRaiseException passes no exception arguments: a count of 0 and a null array.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "RaiseException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RaiseException(uint p0, uint p1, uint p2, uint* p3);

    /// <summary>
    /// AtlThrowImpl sends one specific HRESULT here; every other code goes to AfxThrowOleException.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AfxThrowMemoryException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowMemoryException();

    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "HeapReAlloc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* HeapReAlloc(void* p0, uint p1, void* p2, uint p3);

    /// <summary>
    /// ComBstrCopy measures the source with this call, so the copy has the source's exact byte
    /// length.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "SysStringByteLen", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint SysStringByteLen(char* p0);

    /// <summary>
    /// AtlThrowImpl passes every HRESULT except the memory case here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AfxThrowOleException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowOleException(int p0);

    /// <summary>
    /// Allocating by byte length keeps every byte of the source, including embedded zero
    /// characters, and not just the text up to the first zero.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "SysAllocStringByteLen", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* SysAllocStringByteLen(sbyte* p0, uint p1);

    /// <summary>
    /// ListAddTail raises this for a null list, and SerializeElements raises it for a nonzero count
    /// with a null element pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "AfxThrowInvalidArgException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowInvalidArgException();

    /// <summary>
    /// Read straight after a failed InitializeCriticalSectionEx, before any other call can
    /// overwrite the thread's last-error value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "GetLastError", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();

    /// <summary>
    /// ExceptionPtrDtor releases the exception_ptr through this call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "__ExceptionPtrDestroy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrDestroy(void* p0);

    /// <summary>
    /// Returns an HRESULT, and a negative value means failure. ComVariantCopyConstruct,
    /// ComVariantCopyOrThrow and VariantCopyConstruct all test for it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "VariantCopy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

    /// <summary>
    /// HeapGetSize passes the handle kept at offset 4 of the heap object.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "HeapSize", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint HeapSize(void* p0, uint p1, void* p2);

    /// <summary>
    /// DcCacheDtor deletes each non-null cached DC with this call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("GDI32.dll", EntryPoint = "DeleteDC", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DeleteDC(HDC__* p0);

    /// <summary>
    /// Takes the token stored at offset 0 of the GDI+ initializer object. InitGdiPlusReleaseGdiPlus
    /// calls it only when that token is nonzero.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdiplusShutdown", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void GdiplusShutdown(uint p0);

    /// <summary>
    /// StringFormatCopy passes its own first field as the output slot, so the clone's pointer lands
    /// there.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdipCloneStringFormat", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipCloneStringFormat(Gdiplus.GpStringFormat* p0, Gdiplus.GpStringFormat** p1);

    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdipClonePath", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipClonePath(Gdiplus.GpPath* p0, Gdiplus.GpPath** p1);

    /// <summary>
    /// Returns the number of bytes actually read. ArchiveEnsureRead and the loading path of
    /// SerializeElements compare it with the request.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ArchiveRead", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint ArchiveRead(CArchive* p0, void* p1, uint p2);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ArchiveWrite", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ArchiveWrite(CArchive* p0, void* p1, uint p2);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ArchiveReadCount", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint ArchiveReadCount(CArchive* p0);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "ArchiveWriteCount", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ArchiveWriteCount(CArchive* p0, uint p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "__ExceptionPtrCopy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

    /// <summary>
    /// InitGdiPlusReleaseGdiPlus leaves the section at offset 4 through this, after
    /// EnterCriticalSection.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "LeaveCriticalSection", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// CheckHResult and VariantCopyConstruct raise negative HRESULTs through this call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "_com_issue_error")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _com_issue_error(int p0);

    [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint = "UnregisterClassA", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int UnregisterClassA(sbyte* p0, HINSTANCE__* p1);

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PlexCreate", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CPlex* PlexCreate(CPlex** p0, uint p1, uint p2);

    /// <summary>
    /// ListRemoveAll frees the whole block chain at offset 20 in this one call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "PlexFreeDataChain", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PlexFreeDataChain(CPlex* p0);

    /// <summary>
    /// InitGdiPlusReleaseGdiPlus enters the section at offset 4 through this before it touches the
    /// token.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EnterCriticalSection", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// HeapFreeBlock calls this only for non-null pointers.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "HeapFree", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int HeapFree(void* p0, uint p1, void* p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// UninitializeDefaultDomain calls this only while nativeExitPending is set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "_cexit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    [System.Runtime.InteropServices.DllImport("msvcrt.dll", EntryPoint = "abort", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Returns the address of the current exception-context slot. ExceptionFilter writes the
    /// context pointer through it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "__current_exception_context", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void** __current_exception_context();

    /// <summary>
    /// ExceptionFilter calls this after publishing a matching exception record.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "terminate", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Returns the address of the current-exception slot. ExceptionFilter stores the record there.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "__current_exception", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void** __current_exception();

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// No DllImport: native body, as with PresenterCtor.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_wait(uint p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_notify();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_unlock();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_lock();

    /// <summary>
    /// Copy-constructs an 8-byte value couple: an int at offset 0 and a native string at offset 4,
    /// the same 8-byte stride CoupleVectorAt uses. The int is copied bit for bit, while the string
    /// is built by the StringCtor3 export and not copied as raw bytes.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static CValueCouple* ValueCoupleCopyConstruct(CValueCouple* self, CValueCouple* other)
    {
        *(int*)self = *(int*)other;
        // Constructs into self's string slot. For a target whose string already exists,
        // ValueCoupleAssign uses the assignment export instead.
        StringCtor((ATL.bv*)((long)self + 4), (ATL.bv*)((long)other + 4));
        return self;
    }

    /// <summary>
    /// Assignment counterpart of ValueCoupleCopyConstruct: the int is copied directly and the
    /// string at offset 4 goes through StringAssign.
    /// </summary>
    internal unsafe static CValueCouple* ValueCoupleAssign(CValueCouple* self, CValueCouple* other)
    {
        *(int*)self = *(int*)other;
        StringAssign((ATL.bv*)((long)self + 4), (ATL.bv*)((long)other + 4));
        return self;
    }

    /// <summary>
    /// Returns the item data of the current selection. It first sends 327, the message
    /// ComboGetCurSel uses, to get the selected index, then sends 336, the message ComboGetItemData
    /// uses, for that index. The handle at offset 32 is read again before each send. When there is
    /// no selection, whatever index the first message returns is passed on, cast to uint.
    /// </summary>
    internal unsafe static int ComboGetSelectedData(CPBCombo* self)
    {
        HWND__* window = *(HWND__**)((long)self + 32);
        int selected = SendMessageA(window, 327u, 0u, 0);
        window = *(HWND__**)((long)self + 32);
        int data = SendMessageA(window, 336u, (uint)selected, 0);
        return data;
    }

    /// <summary>
    /// Selects the first item whose item data equals varde, scanning up from index 0. Example:
    /// items with data 10, 20, 20 and varde 20 select index 1. If nothing matches, the loop returns
    /// without changing the selection.
    /// </summary>
    internal unsafe static void ComboSelectByData(CPBCombo* self, int varde)
    {
        int index = 0;
        while (true)
        {
            HWND__* window = *(HWND__**)((long)self + 32);
            // Sends 326, as ComboGetCount does. The item count is queried again on every pass.
            if (index >= SendMessageA(window, 326u, 0u, 0))
            {
                return;
            }
            window = *(HWND__**)((long)self + 32);
            // Sends 336, as ComboGetItemData does, to compare this item's data with varde.
            if (SendMessageA(window, 336u, (uint)index, 0) == varde)
            {
                window = *(HWND__**)((long)self + 32);
                // Sends 334, as ComboSetCurSel does. Returning straight after keeps the first
                // match, even when later items carry the same data.
                SendMessageA(window, 334u, (uint)index, 0);
                return;
            }
            index++;
        }
    }

    /// <summary>
    /// Copies no field and hands back self.
    /// </summary>
    internal unsafe static IBokforAretsResultatView* ViewAssign(IBokforAretsResultatView* self, IBokforAretsResultatView* other)
    {
        return self;
    }

    /// <summary>
    /// Runs the presenter destructor, then frees the memory only if flags has bit value 1 set. With
    /// flags 0 the caller keeps the memory. The returned pointer equals self in both cases.
    /// </summary>
    internal unsafe static void* PresenterScalarDelete(CBokforAretsResultatPresenter* self, uint flags)
    {
        // The destructor runs before any free, so it still works on live memory.
        PresenterDtor(self);
        if ((flags & 1) != 0)
        {
            delete(self, 28u);
        }
        return self;
    }

    /// <summary>
    /// Destroys without freeing: flags 0 skips both delete branches in ResultDialogScalarDelete.
    /// </summary>
    internal unsafe static void ResultDialogDestroy(CBokforAretsResultat* self)
    {
        ResultDialogScalarDelete(self, 0);
    }

    /// <summary>
    /// Flag bit value 1 asks for the memory to be freed, and bit value 4 chooses the sized delete.
    /// Example: flags 1 calls delete(self), flags 5 calls delete(self, 312), and flags 0 or 4 frees
    /// nothing. Both delete overloads end in free.
    /// </summary>
    internal unsafe static void* ResultDialogScalarDelete(CBokforAretsResultat* self, uint flags)
    {
        ResultDialogDtor(self);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                delete(self);
            }
            else
            {
                delete(self, 312u);
            }
        }
        return self;
    }

    internal unsafe static CRuntimeClass* ResultDialogGetBaseClass()
    {
        return DialogGetThisClass();
    }

    /// <summary>
    /// Binds control ID 1012 to the combo-box object 176 bytes into the dialog. Members that
    /// receive a pointer 168 bytes into the dialog reach the same combo box as self - 168 + 176.
    /// </summary>
    internal unsafe static void ResultDialogDoDataExchange(CBokforAretsResultat* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1012, (CWnd*)((long)self + 176));
    }

    /// <summary>
    /// self points 168 bytes into the dialog object, so subtracting 168 gives the dialog itself.
    /// The dialog ends with result 1034; ResultDialogCloseNo ends it with 1035, so the two outcomes
    /// stay distinct for whoever ran the dialog.
    /// </summary>
    internal unsafe static void ResultDialogCloseYes(CBokforAretsResultat* self)
    {
        DialogEndDialog((CDialog*)((long)self - 168), 1034);
    }

    internal unsafe static void ResultDialogCloseNo(CBokforAretsResultat* self)
    {
        DialogEndDialog((CDialog*)((long)self - 168), 1035);
    }

    internal unsafe static AFX_MSGMAP* ResultDialogGetMessageMap(CBokforAretsResultat* self)
    {
        return ResultDialogGetThisMessageMap();
    }

    /// <summary>
    /// Passes self to DialogOnOK without the 168-byte adjustment the close handlers make. This
    /// handler therefore expects the dialog's own start address.
    /// </summary>
    internal unsafe static void ResultDialogOnOK(CBokforAretsResultat* self)
    {
        DialogOnOK((CDialog*)self);
    }

    /// <summary>
    /// Looks up control idc on the dialog at self - 168 and gives it focus. Whatever the lookup
    /// returns, including null, goes to WindowSetFocus as it is.
    /// </summary>
    internal unsafe static void ResultDialogFocusControl(CBokforAretsResultat* self, int idc)
    {
        CWnd* control = WindowGetDlgItem((CWnd*)((long)self - 168), idc);
        WindowSetFocus(control);
    }

    /// <summary>
    /// self - 168 + 176 is the combo box at dialog offset 176, the one ResultDialogDoDataExchange
    /// binds to ID 1012.
    /// </summary>
    internal unsafe static void ResultDialogFillCombo(CBokforAretsResultat* self, CPBSet* recordSet)
    {
        PBLaddaCombobox((CComboBox*)((long)self - 168 + 176), recordSet, null);
    }

    /// <summary>
    /// Same two-message read as ComboGetSelectedData. It uses the handle at offset 32 of that combo
    /// box, which is self - 168 + 176 + 32, that is self + 40.
    /// </summary>
    internal unsafe static int ResultDialogGetSelectedData(CBokforAretsResultat* self)
    {
        HWND__* window = *(HWND__**)((long)self - 168 + 176 + 32);
        int selected = SendMessageA(window, 327u, 0u, 0);
        window = *(HWND__**)((long)self - 168 + 176 + 32);
        int data = SendMessageA(window, 336u, (uint)selected, 0);
        return data;
    }

    internal unsafe static void VectorPushBack(std.bu* self, ushort* value)
    {
        VectorEmplaceBack(self, value);
    }

    internal unsafe static void VectorDestroy(std.bu* self)
    {
        VectorTidy(self);
    }

    /// <summary>
    /// Move constructor: takes other's three pointers (first at 0, last at 4, end at 8) and sets
    /// them to null in other. Afterwards only self refers to the buffer.
    /// </summary>
    internal unsafe static std.bu* VectorConstruct(std.bu* self, std.bu* other)
    {
        ushort** endSlot = (ushort**)((long)other + 8);
        ushort* end = *endSlot;
        *endSlot = null;
        ushort** lastSlot = (ushort**)((long)other + 4);
        ushort* last = *lastSlot;
        *lastSlot = null;
        ushort* first = *(ushort**)other;
        *(ushort**)other = null;
        *(ushort**)self = first;
        *(ushort**)((long)self + 4) = last;
        *(ushort**)((long)self + 8) = end;
        return self;
    }

    /// <summary>
    /// Empty state: all three pointers are null, so VectorCapacity reads 0.
    /// </summary>
    internal unsafe static std.bu* VectorConstruct(std.bu* self)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4) = 0;
        *(int*)((long)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// The element address is first + position * 8, one value couple being 8 bytes. Example:
    /// position 3 gives first + 24. position must be below CoupleVectorSize; nothing here checks
    /// it.
    /// </summary>
    internal unsafe static CValueCouple* CoupleVectorAt(std.bt* self, uint position)
    {
        std.eo* data = (std.eo*)self;
        CValueCouple* element = (CValueCouple*)(*(int*)data + (int)(position * 8));
        return element;
    }

    internal unsafe static uint CoupleVectorSize(std.bt* self)
    {
        std.eo* data = (std.eo*)self;
        // (last - first) in bytes, shifted right by 3, divides by the 8-byte element size.
        // Example: 40 bytes gives 5 elements.
        uint size = (uint)(*(int*)((long)data + 4) - *(int*)data >> 3);
        return size;
    }

    internal unsafe static std.ch* VectorGetAllocator(std.bu* self)
    {
        return (std.ch*)self;
    }

    internal unsafe static void VectorOrphanRange(std.bu* self, ushort* first, ushort* last)
    {
    }

    internal unsafe static std.ch* PairGetAllocator(std.ck* self)
    {
        return (std.ch*)self;
    }

    internal unsafe static void VectorDestroyRange(std.bu* self, ushort* first, ushort* last)
    {
    }

    internal unsafe static ushort* Unfancy(ushort* pointer)
    {
        return pointer;
    }

    internal unsafe static ushort* ForwardPointer(ushort* pointer)
    {
        return pointer;
    }

    internal unsafe static ushort* AddressOfPointer(ushort* pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Constructing a 2-byte element is a plain copy of one ushort.
    /// </summary>
    internal unsafe static void AllocatorConstruct(std.ch* allocator, ushort* pointer, ushort* value)
    {
        *pointer = *value;
    }

    internal unsafe static std.ch* ForwardAllocator(std.ch* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Stores *newValue into *value and returns the value that was there before.
    /// </summary>
    internal unsafe static ushort* ExchangePointer(ushort** value, void** newValue)
    {
        ushort* old = *value;
        *value = (ushort*)*newValue;
        return old;
    }

    /// <summary>
    /// Fills the three pointers from the values first, last and end point at. The tag and allocator
    /// play no part.
    /// </summary>
    internal unsafe static std.ck* PairConstructFilled(std.ck* self, std._One_then_variadic_args_t tag, std.ch* allocator, ushort** first, ushort** last, ushort** end)
    {
        *(ushort**)self = *first;
        *(ushort**)((long)self + 4) = *last;
        *(ushort**)((long)self + 8) = *end;
        return self;
    }

    /// <summary>
    /// Empty state: the same three nulls as VectorConstruct(self).
    /// </summary>
    internal unsafe static std.ck* PairConstructEmpty(std.ck* self, std._Zero_then_variadic_args_t tag)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4) = 0;
        *(int*)((long)self + 8) = 0;
        return self;
    }

    internal unsafe static void DestroyRange(ushort* first, ushort* last, std.ch* allocator)
    {
    }

    /// <summary>
    /// Stores the three given pointers as first, last and end, in that order.
    /// </summary>
    internal unsafe static std.cy* VectorValConstruct(std.cy* self, ushort* first, ushort* last, ushort* end)
    {
        *(ushort**)self = first;
        *(ushort**)((long)self + 4) = last;
        *(ushort**)((long)self + 8) = end;
        return self;
    }

    internal unsafe static std.cy* VectorValConstruct(std.cy* self)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4) = 0;
        *(int*)((long)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Moves by a plain byte copy and returns the end of the destination range.
    /// </summary>
    internal unsafe static ushort* VectorMoveRange(std.bu* self, ushort* first, ushort* last, ushort* destination)
    {
        return UninitializedMove(first, last, destination, (std.ch*)self);
    }

    /// <summary>
    /// Allocates room for count 2-byte elements. A count above 2147483647 goes to
    /// ThrowVectorTooLong; that limit keeps count * 2 inside uint, at most 4294967294. Blocks of
    /// 4096 bytes or more take the aligned path, and 0 bytes gives null without calling malloc.
    /// Example: count 3000 is 6000 bytes and goes aligned; count 10 is 20 bytes via malloc.
    /// </summary>
    internal unsafe static ushort* AllocatorAllocate(std.ch* self, uint count)
    {
        if (count > 2147483647u)
        {
            ThrowVectorTooLong();
        }
        uint bytes = count * 2;
        void* block;
        // Same 4096-byte threshold AllocateBytes uses, so blocks from either function are released
        // the same way.
        if (bytes >= 4096)
        {
            block = AllocateManuallyVectorAligned(bytes);
        }
        else if (bytes != 0)
        {
            block = @new(bytes);
        }
        else
        {
            block = null;
        }
        return (ushort*)block;
    }

    internal unsafe static std.ch* AllocatorCopy(std.ch* self)
    {
        return self;
    }

    internal unsafe static std.ch* VectorGetAllocatorConst(std.bu* self)
    {
        return (std.ch*)self;
    }

    internal unsafe static void VectorUmove(std.bu* self, ushort* first, ushort* last, ushort* destination, std.bq tag)
    {
        UninitializedMove(first, last, destination, (std.ch*)self);
    }

    /// <summary>
    /// (end - first) in bytes, shifted right by 1, counts 2-byte slots. Example: 40 bytes gives a
    /// capacity of 20.
    /// </summary>
    internal unsafe static uint VectorCapacity(std.bu* self)
    {
        std.cy* data = (std.cy*)self;
        uint capacity = (uint)(*(int*)((long)data + 8) - *(int*)data >> 1);
        return capacity;
    }

    /// <summary>
    /// The same count limit that AllocatorAllocate and GetSizeOfElements check.
    /// </summary>
    internal unsafe static uint AllocatorMaxSize(std.ch* allocator)
    {
        return 2147483647u;
    }

    internal unsafe static std.ch* PairGetAllocatorConst(std.ck* self)
    {
        return (std.ch*)self;
    }

    internal unsafe static void* VoidifyIterator(ushort* iterator)
    {
        return iterator;
    }

    internal unsafe static std.ch* ForwardAllocatorRef(std.ch* allocator)
    {
        return allocator;
    }

    internal unsafe static ushort** ForwardPointerRef(ushort** pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Copies [first, last) to destination byte for byte and returns destination advanced by the
    /// element count times 2. Example: a 10-byte range is 5 elements, so the result is destination
    /// + 10. The allocator is not used.
    /// </summary>
    internal unsafe static ushort* UninitializedMove(ushort* first, ushort* last, ushort* destination, std.ch* allocator)
    {
        CopyMemmove(first, last, destination);
        // The same end address CopyMemmove returns, recomputed from the element count.
        ushort* end = (ushort*)((long)destination + (((long)last - (long)first >> 1) * 2));
        return end;
    }

    internal unsafe static ushort* GetUnwrapped(ushort** iterator)
    {
        return *iterator;
    }

    /// <summary>
    /// Returns right only when it is strictly smaller. On a tie, left is returned.
    /// </summary>
    internal unsafe static uint* MinValue(uint* left, uint* right)
    {
        if (*right < *left)
        {
            return right;
        }
        return left;
    }

    /// <summary>
    /// Byte size of count 2-byte elements, under the same count limit as AllocatorAllocate.
    /// </summary>
    internal static uint GetSizeOfElements(uint count)
    {
        if (count > 2147483647u)
        {
            ThrowVectorTooLong();
        }
        return count * 2;
    }

    /// <summary>
    /// Same size thresholds as AllocatorAllocate, without the count check: 0 gives null, below 4096
    /// uses malloc, and anything larger takes the aligned path.
    /// </summary>
    internal unsafe static void* AllocateBytes(uint bytes)
    {
        if (bytes >= 4096)
        {
            return AllocateManuallyVectorAligned(bytes);
        }
        if (bytes != 0)
        {
            return @new(bytes);
        }
        return null;
    }

    /// <summary>
    /// Commits the backout range: first is set equal to last, so the range is empty, and last is
    /// returned.
    /// </summary>
    internal unsafe static ushort* ReleaseBackout(std.de* self)
    {
        *(int*)self = *(int*)((long)self + 4);
        ushort* last = *(ushort**)((long)self + 4);
        return last;
    }

    internal unsafe static void BackoutDtor(std.de* self)
    {
    }

    /// <summary>
    /// Starts with an empty range at destination, with first and last both pointing there. The
    /// allocator is kept at offset 8.
    /// </summary>
    internal unsafe static std.de* BackoutCtor(std.de* self, ushort* destination, std.ch* allocator)
    {
        *(ushort**)self = destination;
        *(ushort**)((long)self + 4) = destination;
        *(std.ch**)((long)self + 8) = allocator;
        return self;
    }

    /// <summary>
    /// The byte count is last - first, and memmove allows overlapping ranges. Returns the end of
    /// the destination range. An empty range copies 0 bytes and returns destination.
    /// </summary>
    internal unsafe static ushort* CopyMemmove(ushort* first, ushort* last, ushort* destination)
    {
        sbyte* source = (sbyte*)first;
        sbyte* sourceEnd = (sbyte*)last;
        sbyte* target = (sbyte*)destination;
        uint count = (uint)((long)sourceEnd - (long)source);
        memmove(target, source, count);
        ushort* end = (ushort*)((long)target + (int)count);
        return end;
    }

    internal unsafe static ushort* GetPointer(ushort** value)
    {
        return *value;
    }

    /// <summary>
    /// Over-allocates by 35 bytes, aligns the returned address to 32 bytes and stores the malloc
    /// block address in the 4 bytes just below it. AdjustManuallyVectorAligned reads it back from
    /// there.
    /// </summary>
    internal unsafe static void* AllocateManuallyVectorAligned(uint bytes)
    {
        uint blockSize = bytes + 35;
        // bytes + 35 wraps around only when bytes is within 35 of uint's maximum. A wrapped sum is
        // no larger than bytes, which this test catches.
        if (blockSize <= bytes)
        {
            ThrowVectorTooLong();
        }
        // The block address is handled as a 32-bit value from here on.
        uint block = (uint)@new(blockSize);
        if (block == 0)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        // (block + 35) & ~31 lands between block + 4 and block + 35. That leaves at least 4 bytes
        // below for the stored address and the full request above. Example: block 0x1004 gives
        // 0x1027 & ~31 = 0x1020, and 0x1004 is stored at 0x101C.
        uint* aligned = (uint*)(block + 35 & 4294967264u);
        *(int*)((long)aligned - 4) = (int)block;
        return aligned;
    }

    /// <summary>
    /// The template ID is cut to its low 16 bits and passed as the string-pointer argument of the
    /// native DialogCreate. Example: 0x12345 goes through as 0x2345.
    /// </summary>
    internal unsafe static int DialogCreate(CDialog* self, uint nIDTemplate, CWnd* pParentWnd)
    {
        int result = DialogCreate(self, (sbyte*)(ushort)nIDTemplate, pParentWnd);
        return result;
    }

    internal unsafe static void* DefaultAllocate(uint bytes)
    {
        return @new(bytes);
    }

    internal static int IntMax()
    {
        return int.MaxValue;
    }

    /// <summary>
    /// Reverses AllocateManuallyVectorAligned before a free: *bytes grows by the same 35, and
    /// *pointer becomes the malloc block read from the 4 bytes below the user address.
    /// </summary>
    internal unsafe static void AdjustManuallyVectorAligned(void** pointer, uint* bytes)
    {
        *bytes = *bytes + 35;
        uint* user = *(uint**)pointer;
        uint container = (uint)*(int*)((long)user - 4);
        uint shift = (uint)*(int*)pointer - container;
        // Valid offsets are 4 to 35. shift - 4 is unsigned, so an offset below 4 wraps to a huge
        // value and fails, as does anything over 35. Example: user 0x1020 with block 0x1004 gives
        // 28, and 24 passes.
        if (shift - 4 > 31)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        *(int*)pointer = (int)container;
    }

    /// <summary>
    /// Placement form: hands back _Where and allocates nothing.
    /// </summary>
    internal unsafe static void* @new(uint _Size, void* _Where)
    {
        return _Where;
    }

    internal unsafe static void ContainerBaseOrphanAll(std._Container_base0* self)
    {
    }

    internal unsafe static void ContainerBaseSwap(std._Container_base0* self, std._Container_base0* other)
    {
    }

    internal unsafe static void ContainerBaseAllocProxy(std._Container_base0* self, std._Fake_allocator* allocator)
    {
    }

    internal unsafe static void ObjectSerialize(CObject* self, CArchive* ar)
    {
    }

    internal unsafe static void ObjectAssertValid(CObject* self)
    {
    }

    internal unsafe static void ObjectDump(CObject* self, CDumpContext* dc)
    {
    }

    internal unsafe static void WindowDoDataExchange(CWnd* self, CDataExchange* pDX)
    {
    }

    /// <summary>
    /// Disables the window whose handle sits at offset 32 of the object. WindowEnable does the same
    /// with 1 in place of 0.
    /// </summary>
    internal unsafe static void WindowDisable(CWnd* self)
    {
        EnableWindow(*(HWND__**)((long)self + 32), 0);
    }

    internal unsafe static void WindowEnable(CWnd* self)
    {
        EnableWindow(*(HWND__**)((long)self + 32), 1);
    }

    internal unsafe static void OperatorDelete(void* p)
    {
        delete(p);
    }

    /// <summary>
    /// Each Combo* helper below sends one message to the handle at offset 32 and returns
    /// SendMessageA's result unchanged. This one sends 334 with the index in wParam.
    /// </summary>
    internal unsafe static int ComboSetCurSel(CComboBox* self, int nSelect)
    {
        HWND__* window = *(HWND__**)((long)self + 32);
        return SendMessageA(window, 334u, (uint)nSelect, 0);
    }

    internal unsafe static int ComboGetCurSel(CComboBox* self)
    {
        HWND__* window = *(HWND__**)((long)self + 32);
        return SendMessageA(window, 327u, 0u, 0);
    }

    internal unsafe static uint ComboGetItemData(CComboBox* self, int nIndex)
    {
        HWND__* window = *(HWND__**)((long)self + 32);
        return (uint)SendMessageA(window, 336u, (uint)nIndex, 0);
    }

    internal unsafe static int ComboGetCount(CComboBox* self)
    {
        HWND__* window = *(HWND__**)((long)self + 32);
        return SendMessageA(window, 326u, 0u, 0);
    }

    /// <summary>
    /// The item data travels as an int lParam, so values above int.MaxValue arrive as negative ints
    /// with the same bits.
    /// </summary>
    internal unsafe static int ComboSetItemData(CComboBox* self, int nIndex, uint dwItemData)
    {
        HWND__* window = *(HWND__**)((long)self + 32);
        return SendMessageA(window, 337u, (uint)nIndex, (int)dwItemData);
    }

    /// <summary>
    /// The text's address travels in lParam.
    /// </summary>
    internal unsafe static int ComboAddString(CComboBox* self, sbyte* lpszString)
    {
        HWND__* window = *(HWND__**)((long)self + 32);
        return SendMessageA(window, 323u, 0u, (int)lpszString);
    }

    internal unsafe static int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam)
    {
        return SendMessageA(hWnd, Msg, wParam, lParam);
    }

    internal unsafe static void ComboResetContent(CComboBox* self)
    {
        HWND__* window = *(HWND__**)((long)self + 32);
        SendMessageA(window, 331u, 0u, 0);
    }

    /// <summary>
    /// Lazily fills the form from the system data's ushort at offset 100 whenever the stored value
    /// at offset 16 is 0. Zero doubles as "not set", so a form of 0 is never kept: each call
    /// reloads it, and PresenterSetForm(self, 0) forces a reload on the next read.
    /// </summary>
    internal unsafe static ushort PresenterGetForm(CBokforAretsResultatPresenter* self)
    {
        if (*(ushort*)((long)self + 16) == 0)
        {
            *(ushort*)((long)self + 16) = *(ushort*)((long)TI_hemta_systemdata() + 100);
        }
        return *(ushort*)((long)self + 16);
    }

    internal unsafe static void PresenterSetForm(CBokforAretsResultatPresenter* self, ushort form)
    {
        *(ushort*)((long)self + 16) = form;
    }

    /// <summary>
    /// The system-data pointer lives at offset 12 and is independent of TI_hemta_systemdata, which
    /// PresenterGetForm calls directly.
    /// </summary>
    internal unsafe static SYSTEMDATA* PresenterGetSystemData(CBokforAretsResultatPresenter* self)
    {
        return *(SYSTEMDATA**)((long)self + 12);
    }

    internal unsafe static void PresenterSetSystemData(CBokforAretsResultatPresenter* self, SYSTEMDATA* sd)
    {
        *(SYSTEMDATA**)((long)self + 12) = sd;
    }

    internal unsafe static void delete(void* A_0, void* A_1, y.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Placement form with the tag type: returns _Where and allocates nothing.
    /// </summary>
    internal unsafe static void* @new(uint size, void* _Where, y.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Allocates through malloc and returns null on failure.
    /// </summary>
    internal unsafe static void* AllocateObject(uint nSize)
    {
        return @new(nSize);
    }

    internal unsafe static CRuntimeClass* PeriodDialogGetBaseClass()
    {
        return DialogGetThisClass();
    }

    internal unsafe static AFX_MSGMAP* PeriodDialogGetMessageMap(CLasUppRedovisningsperiod* self)
    {
        return PeriodDialogGetThisMessageMap();
    }

    /// <summary>
    /// Binds control ID 1005 to the control object at offset 168, the same control
    /// PeriodDialogOnInitDialog focuses.
    /// </summary>
    internal unsafe static void PeriodDialogDoDataExchange(CLasUppRedovisningsperiod* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1005, (CWnd*)((long)self + 168));
    }

    /// <summary>
    /// Runs the base initialization first, then moves focus to the control at offset 168 itself. It
    /// returns 0 no matter what the base call returned.
    /// </summary>
    internal unsafe static int PeriodDialogOnInitDialog(CLasUppRedovisningsperiod* self)
    {
        DialogOnInitDialog((CDialog*)self);
        WindowSetFocus((CWnd*)((long)self + 168));
        return 0;
    }

    /// <summary>
    /// True only when StringCompare reports 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool StringEquals(ATL.bv* str1, sbyte* psz2) => StringCompare(str1, psz2) == 0;

    /// <summary>
    /// Each Redper thunk casts the admin pointer to the redper type, runs one command and writes
    /// its byte result through result, which must point at writable memory.
    /// </summary>
    internal unsafe static void RedperInvokeCommand1(CPBAdmin* adm, byte* result)
    {
        *result = RedperCommand1((CPBAdmin_redper*)adm);
    }

    internal unsafe static void RedperInvokeCommand2(CPBAdmin* adm, byte* result)
    {
        *result = RedperCommand2((CPBAdmin_redper*)adm);
    }

    internal unsafe static void RedperInvokeCommand3(CPBAdmin* adm, byte* result)
    {
        *result = RedperCommand3((CPBAdmin_redper*)adm);
    }

    internal unsafe static void RedperInvokeCommand4(CPBAdmin* adm, byte* result)
    {
        *result = RedperCommand4((CPBAdmin_redper*)adm);
    }

    internal unsafe static void RedperInvokeCommand5(CPBAdmin* adm, byte* result)
    {
        *result = RedperCommand5((CPBAdmin_redper*)adm);
    }

    internal unsafe static void RedperInvokeClosePeriod(CPBAdmin* adm, byte* result)
    {
        *result = RedperClosePeriod((CPBAdmin_redper*)adm);
    }

    internal unsafe static void RedperInvokeReopenPeriod(CPBAdmin* adm, byte* result)
    {
        *result = RedperReopenPeriod((CPBAdmin_redper*)adm);
    }

    internal unsafe static void RedperInvokeRefreshTabs(CPBAdmin* adm, byte* result)
    {
        *result = RedperRefreshTabs((CPBAdmin_redper*)adm);
    }

    /// <summary>
    /// Forwards to the base AdminDtor.
    /// </summary>
    internal unsafe static void RedperDtor(CPBAdmin_redper* self)
    {
        AdminDtor((CPBAdmin*)self);
    }

    internal unsafe static CRuntimeClass* RedperGetBaseClass()
    {
        return AdminGetThisClass();
    }

    /// <summary>
    /// Maps op to an index from 53257; because the subtraction is unsigned, ops below 53257 wrap to
    /// large indexes and reach the default. Index 0 is always hidden. Indexes 8 and 9 show only
    /// while bit value 4 of opfokus is set, 8 for an open period at offset 136 and 9 for a closed
    /// one. Indexes 11 and 12 do the same for the unlocked and locked states. Every other op defers
    /// to AdminIsCommandVisible.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool RedperIsCommandVisible(CPBAdmin_redper* self, uint op, int opfokus)
    {
        uint index = op - 53257;
        switch (index)
        {
            case 0:
                return false;
            case 8:
                // Example: op 53265 is index 8. It shows for an open period with opfokus 4, and
                // stays hidden with opfokus 0 whatever the period's state.
                return !PeriodIsClosed(*(CRedovisningsperiod**)((long)self + 136)) && (opfokus & 4) != 0;
            case 9:
                return PeriodIsClosed(*(CRedovisningsperiod**)((long)self + 136)) && (opfokus & 4) != 0;
            case 11:
                return !PeriodIsLocked(*(CRedovisningsperiod**)((long)self + 136)) && (opfokus & 4) != 0;
            case 12:
                return PeriodIsLocked(*(CRedovisningsperiod**)((long)self + 136)) && (opfokus & 4) != 0;
        }
        return AdminIsCommandVisible((CPBAdmin*)self, op, opfokus);
    }

    /// <summary>
    /// While the system data's ushort at offset 52 equals 4, every command is disabled before op is
    /// looked at. Otherwise the index counts from 53265, which is index 8 in
    /// RedperIsCommandVisible. So indexes 0 and 1 here govern the same ops as 8 and 9 there, and 3
    /// and 4 the same as 11 and 12.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool RedperIsCommandEnabled(CPBAdmin_redper* self, uint op, int opfokus)
    {
        if (*(ushort*)((long)TI_hemta_systemdata() + 52) == 4)
        {
            return false;
        }
        uint index = op - 53265;
        switch (index)
        {
            case 0:
                return !PeriodIsClosed(*(CRedovisningsperiod**)((long)self + 136));
            case 1:
                return PeriodIsClosed(*(CRedovisningsperiod**)((long)self + 136));
            // Index 2 (op 53267) needs the period to be open and not yet reported. A closed period
            // disables it without asking about reporting.
            case 2:
                if (PeriodIsClosed(*(CRedovisningsperiod**)((long)self + 136)))
                {
                    return false;
                }
                return !PeriodIsReported(*(CRedovisningsperiod**)((long)self + 136));
            case 3:
                return !PeriodIsLocked(*(CRedovisningsperiod**)((long)self + 136));
            case 4:
                return PeriodIsLocked(*(CRedovisningsperiod**)((long)self + 136));
        }
        return AdminIsCommandEnabled((CPBAdmin*)self, op, opfokus);
    }

    /// <summary>
    /// Refreshes with hint 4, where RekarRefreshTabs passes 0, and always reports 1.
    /// </summary>
    internal unsafe static byte RedperRefreshTabs(CPBAdmin_redper* self)
    {
        CPBRekarHanterare* tabManager = HemtaRekarHanterare();
        TabManagerRefresh(tabManager, 1, (OMRITNINGSHINT)4);
        return 1;
    }

    /// <summary>
    /// Closes the period at offset 136, then posts message 273 with wParam 53296 to the main
    /// window's handle at offset 32. Posting queues the message, so it is handled after this
    /// command returns, not inside it. RedperReopenPeriod follows the same steps after reopening.
    /// </summary>
    internal unsafe static byte RedperClosePeriod(CPBAdmin_redper* self)
    {
        PeriodClose(*(CRedovisningsperiod**)((long)self + 136));
        CWnd* mainWindow = AfxGetMainWnd();
        PostMessageA(*(HWND__**)((long)mainWindow + 32), 273u, 53296u, 0);
        return 1;
    }

    internal unsafe static byte RedperReopenPeriod(CPBAdmin_redper* self)
    {
        PeriodReopen(*(CRedovisningsperiod**)((long)self + 136));
        CWnd* mainWindow = AfxGetMainWnd();
        PostMessageA(*(HWND__**)((long)mainWindow + 32), 273u, 53296u, 0);
        return 1;
    }

    internal unsafe static void CoupleVectorDestroy(std.bt* self)
    {
        CoupleVectorTidy(self);
    }

    internal unsafe static std.ge* CoupleVectorGetAllocator(std.bt* self)
    {
        return (std.ge*)self;
    }

    /// <summary>
    /// Runs the destructor of each 8-byte couple from first up to, but not including, last. first
    /// == last does nothing, and last must be reachable from first in 8-byte steps or the loop does
    /// not stop there.
    /// </summary>
    internal unsafe static void CoupleVectorDestroyRange(std.bt* self, CValueCouple* first, CValueCouple* last)
    {
        CValueCouple* current = first;
        while (current != last)
        {
            ValueCoupleDtor(current);
            current = (CValueCouple*)((long)current + 8);
        }
    }

    internal unsafe static std.ge* CouplePairGetAllocator(std.gf* self)
    {
        return (std.ge*)self;
    }

    /// <summary>
    /// Same walk as CoupleVectorDestroyRange, but it advances first itself; the allocator plays no
    /// part.
    /// </summary>
    internal unsafe static void DestroyCoupleRange(CValueCouple* first, CValueCouple* last, std.ge* allocator)
    {
        while (first != last)
        {
            ValueCoupleDtor(first);
            first = (CValueCouple*)((long)first + 8);
        }
    }

    internal unsafe static CValueCouple* CoupleAddressOf(CValueCouple* pointer)
    {
        return pointer;
    }

    internal unsafe static void CoupleAllocatorDestroy(std.ge* allocator, CValueCouple* pointer)
    {
        ValueCoupleDtor(pointer);
    }

    /// <summary>
    /// Same scheme as PresenterScalarDelete, with a size of 8.
    /// </summary>
    internal unsafe static void* CoupleScalarDelete(CValueCouple* self, uint flags)
    {
        ValueCoupleDtor(self);
        if ((flags & 1) != 0)
        {
            delete(self, 8u);
        }
        return self;
    }

    internal unsafe static int WindowPostMessage(CWnd* self, uint message, uint wParam, int lParam)
    {
        return PostMessageA(*(HWND__**)((long)self + 32), message, wParam, lParam);
    }

    /// <summary>
    /// Builds the fiscal-year period into the caller's result from the ushorts at offsets 42 and 44
    /// of the system data, in that order.
    /// </summary>
    internal unsafe static Potens.Period* SystemDataGetFiscalYear(SYSTEMDATA* self, Potens.Period* result)
    {
        PeriodCtor(result, *(ushort*)((long)self + 42), *(ushort*)((long)self + 44));
        return result;
    }

    /// <summary>
    /// The table handle sits at offset 136 of the admin object, the same offset the Redper members
    /// read their period pointer from.
    /// </summary>
    internal unsafe static void RekarGetTable(CPBAdmin* adm, tabell_str** tab)
    {
        *tab = *(tabell_str**)((long)adm + 136);
    }

    internal unsafe static void RekarInvokeRefresh(CPBAdmin* adm, byte* result)
    {
        *result = RekarRefresh((CPBAdmin_rekar*)adm);
    }

    internal unsafe static void RekarInvokeCommand2(CPBAdmin* adm, byte* result)
    {
        *result = RekarCommand2((CPBAdmin_rekar*)adm);
    }

    internal unsafe static void RekarInvokeOpenCompany(CPBAdmin* adm, byte* result)
    {
        *result = RekarOpenCompany((CPBAdmin_rekar*)adm);
    }

    internal unsafe static void RekarInvokeCommand4(CPBAdmin* adm, byte* result)
    {
        *result = RekarCommand4((CPBAdmin_rekar*)adm);
    }

    internal unsafe static void RekarInvokeRefreshTabs(CPBAdmin* adm, byte* result)
    {
        *result = RekarRefreshTabs((CPBAdmin_rekar*)adm);
    }

    internal unsafe static void RekarDtor(CPBAdmin_rekar* self)
    {
        AdminDtor((CPBAdmin*)self);
    }

    internal unsafe static CRuntimeClass* RekarGetBaseClass()
    {
        return AdminGetThisClass();
    }

    /// <summary>
    /// Accepts any table without touching it and reports 1.
    /// </summary>
    internal unsafe static byte RekarOpenTable(CPBAdmin_rekar* self, tabell_str* tabell)
    {
        return 1;
    }

    internal unsafe static void RekarInitialize(CPBAdmin_rekar* self)
    {
    }

    internal unsafe static void RekarClose(CPBAdmin_rekar* self)
    {
        RekarCloseTable(self);
    }

    /// <summary>
    /// Clears the flag byte at offset 140 before AdminRefresh receives its address, so every
    /// refresh starts from 0 whatever the previous call left there.
    /// </summary>
    internal unsafe static byte RekarRefresh(CPBAdmin_rekar* self)
    {
        *(sbyte*)((long)self + 140) = 0;
        AdminRefresh((CPBAdmin*)self, (void*)((long)self + 140));
        return 1;
    }

    /// <summary>
    /// Reads record 2 of the company register. Any nonzero status shows message 86 and stops;
    /// otherwise the table at offset 136 is opened as a record. Both paths return 0, so the caller
    /// gets the same result either way.
    /// </summary>
    internal unsafe static byte RekarOpenCompany(CPBAdmin_rekar* self)
    {
        tabell_str* companies = TI_hemta_foretagsreg();
        TA_STATUS status = TA_las_post(companies, 2);
        // TA_STATUS 0 is the only value taken as success.
        if (status != 0)
        {
            AdminShowMessage((CPBAdmin*)self, 86u);
            return 0;
        }
        AdminOpenRecord((CPBAdmin*)self, *(tabell_str**)((long)self + 136));
        return 0;
    }

    internal unsafe static byte RekarRefreshTabs(CPBAdmin_rekar* self)
    {
        CPBRekarHanterare* tabManager = HemtaRekarHanterare();
        TabManagerRefresh(tabManager, 1, 0);
        return 1;
    }

    /// <summary>
    /// Ends the table's auto-lock before closing it, then zeroes the field. A second call finds
    /// null and does nothing.
    /// </summary>
    internal unsafe static void RekarCloseTable(CPBAdmin_rekar* self)
    {
        tabell_str* table = *(tabell_str**)((long)self + 136);
        if (table != null)
        {
            TA_avsluta_autolas(table);
            TA_steng(table);
            *(int*)((long)self + 136) = 0;
        }
    }

    /// <summary>
    /// Same thunk shape as the Redper ones: a cast, one command, and the byte result stored through
    /// result.
    /// </summary>
    internal unsafe static void StartPageInvokeCommand(CPBAdmin* adm, byte* result)
    {
        *result = StartPageCommand((CPBAdmin_Startsida*)adm);
    }

    internal unsafe static void StartPageDtor(CPBAdmin_Startsida* self)
    {
        AdminDtor((CPBAdmin*)self);
    }

    internal unsafe static CRuntimeClass* StartPageGetBaseClass()
    {
        return AdminGetThisClass();
    }

    internal unsafe static byte StartPageOpenTable(CPBAdmin_Startsida* self, tabell_str* tabell)
    {
        return 1;
    }

    internal unsafe static void StartPageInitialize(CPBAdmin_Startsida* self)
    {
    }

    internal unsafe static void StartPageClose(CPBAdmin_Startsida* self)
    {
    }

    /// <summary>
    /// Always asks for icon index 31 with 0 as the second argument.
    /// </summary>
    internal unsafe static uint StartPageGetIcon(CPBAdmin_Startsida* self)
    {
        return SidBereknaIkon((IKON_INDEX)31, 0u);
    }

    /// <summary>
    /// Placement form for the u tag type: returns _Where and allocates nothing.
    /// </summary>
    internal unsafe static void* @new(uint size, void* _Where, u.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void delete(void* A_0, void* A_1, u.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Non-positive values pass through unchanged: 0 stays 0, and values with the sign bit set stay
    /// as they are. A positive code keeps its low 16 bits and gains 0x70000 and the sign bit.
    /// Example: 5 becomes 0x80070005.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        int result = (int)((int)x <= 0 ? x : x & 65535u | 458752u | 2147483648u);
        return result;
    }

    /// <summary>
    /// Multiplies in 64 bits. If the product fits in 32 bits, it is stored and 0 returned;
    /// otherwise *piResult is left alone and 534 is converted the way HRESULT_FROM_WIN32 does,
    /// giving 0x80070216. Example: 65536 * 65536 = 2^32 does not fit.
    /// </summary>
    internal unsafe static int ULongMultiply(uint* piResult, uint iLeft, uint iRight)
    {
        int error = 534;
        ulong product = (ulong)iLeft * (ulong)iRight;
        if (product <= 4294967295UL)
        {
            *piResult = (uint)product;
            return 0;
        }
        // error is 534 here, so this conversion always runs on the overflow path.
        if (error > 0)
        {
            error = error & 65535 | 458752 | int.MinValue;
        }
        return error;
    }

    /// <summary>
    /// Same computation and overflow result as ULongMultiply.
    /// </summary>
    internal unsafe static int SizeTMultiply(uint* piResult, uint iLeft, uint iRight)
    {
        int error = 534;
        ulong product = (ulong)iLeft * (ulong)iRight;
        if (product <= 4294967295UL)
        {
            *piResult = (uint)product;
            return 0;
        }
        if (error > 0)
        {
            error = error & 65535 | 458752 | int.MinValue;
        }
        return error;
    }

    internal static void EmptyInitializer01()
    {
    }

    internal static void EmptyInitializer02()
    {
    }

    internal static void EmptyInitializer03()
    {
    }

    internal static void EmptyInitializer04()
    {
    }

    internal static void EmptyInitializer05()
    {
    }

    internal static void EmptyInitializer06()
    {
    }

    internal static void EmptyInitializer07()
    {
    }

    internal static void EmptyInitializer08()
    {
    }

    internal static void EmptyInitializer09()
    {
    }

    internal static void EmptyInitializer10()
    {
    }

    internal static void EmptyInitializer11()
    {
    }

    internal static void EmptyInitializer12()
    {
    }

    internal static void EmptyInitializer13()
    {
    }

    internal static void EmptyInitializer14()
    {
    }

    internal static void EmptyInitializer15()
    {
    }

    internal static void EmptyInitializer16()
    {
    }

    internal static void EmptyInitializer17()
    {
    }

    internal static void EmptyInitializer18()
    {
    }

    internal static void EmptyInitializer19()
    {
    }

    internal static void EmptyInitializer20()
    {
    }

    internal static void EmptyInitializer21()
    {
    }

    internal static void EmptyInitializer22()
    {
    }

    internal static void EmptyInitializer23()
    {
    }

    /// <summary>
    /// Raises the given code with no exception arguments: a count of 0 and a null array.
    /// </summary>
    internal unsafe static void AtlRaiseException(uint dwExceptionCode, uint dwExceptionFlags)
    {
        RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
    }

    /// <summary>
    /// This one code goes to AfxThrowMemoryException and any other HRESULT to AfxThrowOleException.
    /// ComBstrCopyConstruct reaches the memory case through here.
    /// </summary>
    internal static void AtlThrowImpl(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
            return;
        }
        AfxThrowOleException(hr);
    }

    /// <summary>
    /// Zeroes the 24-byte critical-section area. It cannot be entered until CriticalSectionInit has
    /// succeeded.
    /// </summary>
    internal unsafe static ATL.CComCriticalSection* CriticalSectionCtor(ATL.CComCriticalSection* self)
    {
        memset(self, 0, 24u);
        return self;
    }

    internal unsafe static void CriticalSectionDtor(ATL.CComCriticalSection* self)
    {
    }

    /// <summary>
    /// Returns 0 on success. On failure it converts GetLastError with the HRESULT_FROM_WIN32 rule;
    /// for example, error 8 becomes 0x80070008.
    /// </summary>
    internal unsafe static int CriticalSectionInit(ATL.CComCriticalSection* self)
    {
        int hr = 0;
        if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)self, 0u, 0u) == 0)
        {
            uint error = GetLastError();
            hr = (int)((int)error <= 0 ? error : error & 65535u | 458752u | 2147483648u);
        }
        return hr;
    }

    /// <summary>
    /// Deletes the section and always returns 0. Only a section that CriticalSectionInit set up
    /// successfully should reach this.
    /// </summary>
    internal unsafe static int CriticalSectionTerm(ATL.CComCriticalSection* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }

    /// <summary>
    /// The resource instance handle is kept at offset 4 of the base module.
    /// </summary>
    internal unsafe static HINSTANCE__* BaseModuleGetResourceInstance(ATL.CAtlBaseModule* self)
    {
        return *(HINSTANCE__**)((long)self + 4);
    }

    /// <summary>
    /// The heap handle at offset 4 is shared by the three heap helpers. Allocation passes flags 0.
    /// </summary>
    internal unsafe static void* HeapAllocate(ATL.CWin32Heap* self, uint nBytes)
    {
        return HeapAlloc(*(void**)((long)self + 4), 0u, nBytes);
    }

    /// <summary>
    /// A null pointer is ignored and not passed to HeapFree.
    /// </summary>
    internal unsafe static void HeapFreeBlock(ATL.CWin32Heap* self, void* p)
    {
        if (p != null)
        {
            HeapFree(*(void**)((long)self + 4), 0u, p);
        }
    }

    internal unsafe static uint HeapGetSize(ATL.CWin32Heap* self, void* p)
    {
        return HeapSize(*(void**)((long)self + 4), 0u, p);
    }

    /// <summary>
    /// Copies the BSTR. A non-null source whose copy comes back null means the allocation failed,
    /// and the memory exception is raised. A null source copies to null without error.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static ATL.CComBSTR* ComBstrCopyConstruct(ATL.CComBSTR* self, ATL.CComBSTR* src)
    {
        *(char**)self = ComBstrCopy(src);
        // Both conditions are needed: a null result is only a failure when the source was
        // non-null.
        if (*(int*)src != 0 && *(int*)self == 0)
        {
            AtlThrowImpl(-2147024882);
        }
        return self;
    }

    /// <summary>
    /// Returns null for a null source. Otherwise it makes a byte-length copy that keeps the exact
    /// byte count, embedded zero characters included.
    /// </summary>
    internal unsafe static char* ComBstrCopy(ATL.CComBSTR* self)
    {
        char* source = *(char**)self;
        if (source == null)
        {
            return null;
        }
        return SysAllocStringByteLen((sbyte*)source, SysStringByteLen(source));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ComBstrIsEmpty(ATL.CComBSTR* self)
    {
        // Empty means the BSTR pointer at offset 0 is null.
        return *(int*)self == 0;
    }

    /// <summary>
    /// Clears the type field (the first short) before VariantCopy, so the destination counts as
    /// empty. On failure it marks the type as 10 and stores the HRESULT at offset 8 before
    /// throwing, so the object is left in a known state.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static ATL.CComVariant* ComVariantCopyConstruct(ATL.CComVariant* self, ATL.CComVariant* varSrc)
    {
        *(short*)self = 0;
        int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        if (hr < 0)
        {
            *(short*)self = 10;
            *(int*)((long)self + 8) = hr;
            AtlThrowImpl(hr);
        }
        return self;
    }

    /// <summary>
    /// Returns the VariantCopy HRESULT without throwing. ComVariantCopyOrThrow is the throwing
    /// form.
    /// </summary>
    internal unsafe static int ComVariantInternalCopy(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)self, pSrc);
    }

    /// <summary>
    /// Same failure marking as ComVariantCopyConstruct, but it does not clear the type field first.
    /// </summary>
    internal unsafe static void ComVariantCopyOrThrow(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        int hr = VariantCopy((tagVARIANT*)self, pSrc);
        if (hr < 0)
        {
            *(short*)self = 10;
            *(int*)((long)self + 8) = hr;
            AtlThrowImpl(hr);
        }
    }

    /// <summary>
    /// Initial state: manager pointer null, the ints at 4 and 8 zero, the int at 12 set to 2, and
    /// the two 16-bit slots at 16 and 18 zero.
    /// </summary>
    internal unsafe static ATL.CNilStringData* NilStringDataCtor(ATL.CNilStringData* self)
    {
        *(int*)self = 0;
        *(int*)((long)self + 12) = 2;
        *(int*)((long)self + 4) = 0;
        *(int*)((long)self + 8) = 0;
        *(short*)((long)self + 16) = 0;
        *(short*)((long)self + 18) = 0;
        return self;
    }

    /// <summary>
    /// The manager pointer is stored at offset 0.
    /// </summary>
    internal unsafe static void NilStringDataSetManager(ATL.CNilStringData* self, ATL.IAtlStringMgr* pMgr)
    {
        *(ATL.IAtlStringMgr**)self = pMgr;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static ATL.CFileTimeSpan* FileTimeSpanCopy(ATL.CFileTimeSpan* self, ATL.CFileTimeSpan* span)
    {
        *(long*)self = *(long*)span;
        return self;
    }

    /// <summary>
    /// All four ints start at zero.
    /// </summary>
    internal unsafe static CRect* RectCtor(CRect* self)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4) = 0;
        *(int*)((long)self + 8) = 0;
        *(int*)((long)self + 12) = 0;
        return self;
    }

    internal static int _AfxInitManaged()
    {
        return 0;
    }

    internal unsafe static CObject* ObjectCtor(CObject* self)
    {
        return self;
    }

    internal unsafe static void ObjectDtor(CObject* self)
    {
    }

    /// <summary>
    /// Returns 1 when bit value 1 of the flags at offset 24 is clear. SerializeElements makes the
    /// same test to choose writing over reading.
    /// </summary>
    internal unsafe static int ArchiveIsStoring(CArchive* self)
    {
        return (*(int*)((long)self + 24) & 1) == 0 ? 1 : 0;
    }

    /// <summary>
    /// Copies nothing from arSrc; it only constructs the string at offset 20.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static CArchive* ArchiveCopyConstruct(CArchive* self, CArchive* arSrc)
    {
        StringCtor((ATL.bv*)((long)self + 20));
        return self;
    }

    /// <summary>
    /// A short read raises an archive exception with code 3.
    /// </summary>
    internal unsafe static void ArchiveEnsureRead(CArchive* self, void* lpBuf, uint nCount)
    {
        uint read = ArchiveRead(self, lpBuf, nCount);
        if (read != nCount)
        {
            AfxThrowArchiveException(3, null);
        }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static CDumpContext* DumpContextCopy(CDumpContext* self, CDumpContext* dcSrc)
    {
        return self;
    }

    /// <summary>
    /// Moves the handle: self takes it and other is zeroed, so only one of them still holds it.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static ATL.CHandle* HandleMoveConstruct(ATL.CHandle* self, ATL.CHandle* other)
    {
        *(int*)self = 0;
        void* handle = *(void**)other;
        *(int*)other = 0;
        *(void**)self = handle;
        return self;
    }

    /// <summary>
    /// Overwrites whatever handle self held. An earlier handle has to be detached or released by
    /// the caller first.
    /// </summary>
    internal unsafe static void HandleAttach(ATL.CHandle* self, void* handle)
    {
        *(void**)self = handle;
    }

    /// <summary>
    /// Returns the handle and zeroes the field, which hands ownership to the caller.
    /// </summary>
    internal unsafe static void* HandleDetach(ATL.CHandle* self)
    {
        void* handle = *(void**)self;
        *(int*)self = 0;
        return handle;
    }

    internal unsafe static ATL.CAtlReleaseManagedClassFactories* ReleaseFactoriesCtor(ATL.CAtlReleaseManagedClassFactories* self)
    {
        return self;
    }

    /// <summary>
    /// Registers ImageStaticsDtor to run at exit through _atexit_m.
    /// </summary>
    internal unsafe static void RegisterAtExit()
    {
        _atexit_m(&ImageStaticsDtor);
    }

    /// <summary>
    /// Moves the handle, the access value and the transaction-manager pointer, then zeroes all
    /// three in key, so key no longer refers to the handle.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static ATL.CRegKey* RegKeyMoveConstruct(ATL.CRegKey* self, ATL.CRegKey* key)
    {
        *(int*)self = 0;
        HKEY__* handle = *(HKEY__**)key;
        uint access = (uint)*(int*)((long)key + 4);
        ATL.CAtlTransactionManager* manager = *(ATL.CAtlTransactionManager**)((long)key + 8);
        *(int*)key = 0;
        *(int*)((long)key + 4) = 0;
        *(int*)((long)key + 8) = 0;
        *(HKEY__**)self = handle;
        *(int*)((long)self + 4) = (int)access;
        *(ATL.CAtlTransactionManager**)((long)self + 8) = manager;
        return self;
    }

    /// <summary>
    /// Returns the old handle and zeroes all three fields.
    /// </summary>
    internal unsafe static HKEY__* RegKeyDetach(ATL.CRegKey* self)
    {
        HKEY__* handle = *(HKEY__**)self;
        *(int*)self = 0;
        *(int*)((long)self + 4) = 0;
        *(int*)((long)self + 8) = 0;
        return handle;
    }

    /// <summary>
    /// Sets the handle and resets the other two fields to 0.
    /// </summary>
    internal unsafe static void RegKeyAttach(ATL.CRegKey* self, HKEY__* hKey)
    {
        *(HKEY__**)self = hKey;
        *(int*)((long)self + 4) = 0;
        *(int*)((long)self + 8) = 0;
    }

    /// <summary>
    /// Rejects null, and any block whose first int is not 44, with the same error HRESULT.
    /// Otherwise it clears the int at offset 28 and returns the result of initializing the critical
    /// section at offset 4.
    /// </summary>
    internal unsafe static int WinModuleInit(ATL._ATL_WIN_MODULE70* pWinModule)
    {
        if (pWinModule == null)
        {
            return -2147024809;
        }
        if (*(int*)pWinModule != 44)
        {
            return -2147024809;
        }
        *(int*)((long)pWinModule + 28) = 0;
        return CriticalSectionInit((ATL.CComCriticalSection*)((byte*)pWinModule + 4));
    }

    internal unsafe static ATL.IAtlStringMgr* StringMgrAsInterface(ATL.CAtlStringMgr* self)
    {
        return (ATL.IAtlStringMgr*)self;
    }

    /// <summary>
    /// Runs StringMgrStaticCtor. StringMgrInitialize does the same without an object.
    /// </summary>
    internal unsafe static ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* StringMgrInitializerCtor(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
    {
        StringMgrStaticCtor();
        return self;
    }

    internal unsafe static void* StringMgrInitializerAddress(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
    {
        return self;
    }

    internal unsafe static void StringMgrInitialize()
    {
        StringMgrStaticCtor();
    }

    /// <summary>
    /// The data starts 8 bytes past the start of the block.
    /// </summary>
    internal unsafe static void* PlexData(CPlex* self)
    {
        return (byte*)self + 8;
    }

    /// <summary>
    /// The Gdiplus copy helpers below copy their two 4-byte members field by field.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Gdiplus.SizeF* SizeFCopy(Gdiplus.SizeF* self, Gdiplus.SizeF* size)
    {
        *(float*)self = *(float*)size;
        *(float*)((long)self + 4) = *(float*)((long)size + 4);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Gdiplus.Size* SizeCopy(Gdiplus.Size* self, Gdiplus.Size* size)
    {
        *(int*)self = *(int*)size;
        *(int*)((long)self + 4) = *(int*)((long)size + 4);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Gdiplus.PointF* PointFCopy(Gdiplus.PointF* self, Gdiplus.PointF* point)
    {
        *(float*)self = *(float*)point;
        *(float*)((long)self + 4) = *(float*)((long)point + 4);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Gdiplus.Point* PointCopy(Gdiplus.Point* self, Gdiplus.Point* point)
    {
        *(int*)self = *(int*)point;
        *(int*)((long)self + 4) = *(int*)((long)point + 4);
        return self;
    }

    /// <summary>
    /// The native pointer starts null; the clone call writes the new native pointer through self,
    /// and the status it returns is stored at offset 4.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Gdiplus.StringFormat* StringFormatCopy(Gdiplus.StringFormat* self, Gdiplus.StringFormat* source)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4) = (int)GdipCloneStringFormat(*(Gdiplus.GpStringFormat**)source, (Gdiplus.GpStringFormat**)self);
        return self;
    }

    internal unsafe static void GraphicsPathSetNative(Gdiplus.GraphicsPath* self, Gdiplus.GpPath* nativePathArg)
    {
        *(Gdiplus.GpPath**)self = nativePathArg;
    }

    /// <summary>
    /// Records only failures: an Ok status leaves any earlier failure at offset 4 in place. The
    /// status is returned either way.
    /// </summary>
    internal unsafe static Gdiplus.Status GraphicsPathSetStatus(Gdiplus.GraphicsPath* self, Gdiplus.Status status)
    {
        if (status != Gdiplus.Status.Ok)
        {
            *(int*)((long)self + 4) = (int)status;
        }
        return status;
    }

    /// <summary>
    /// Runs the GDI+ initializer before the DC cache. ImageInitialize keeps the same order.
    /// </summary>
    internal unsafe static ATL.ATLImplementationDetails.CImageStaticInitializer* ImageInitializerCtor(ATL.ATLImplementationDetails.CImageStaticInitializer* self)
    {
        InitGdiPlusStaticCtor();
        DcCacheStaticCtor();
        return self;
    }

    internal unsafe static void ImageInitialize()
    {
        InitGdiPlusStaticCtor();
        DcCacheStaticCtor();
    }

    /// <summary>
    /// The token at 0 and the ints at 28 and 32 start at 0. If the critical section at offset 4
    /// fails to initialize, its HRESULT, converted as in HRESULT_FROM_WIN32, is stored at 32.
    /// </summary>
    internal unsafe static ATL.CImage.CInitGDIPlus* InitGdiPlusCtor(ATL.CImage.CInitGDIPlus* self)
    {
        *(int*)self = 0;
        *(int*)((long)self + 28) = 0;
        *(int*)((long)self + 32) = 0;
        if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)((byte*)self + 4), 0u, 0u) == 0)
        {
            uint error = GetLastError();
            int hr;
            if ((int)error <= 0)
            {
                hr = (int)error;
            }
            else
            {
                hr = ((int)error & 65535) | 458752 | int.MinValue;
            }
            *(int*)((long)self + 32) = hr;
        }
        return self;
    }

    internal unsafe static void InitGdiPlusDtor(ATL.CImage.CInitGDIPlus* self)
    {
        InitGdiPlusReleaseGdiPlus(self);
    }

    /// <summary>
    /// Under the critical section at offset 4, shuts GDI+ down only if a token is held, then clears
    /// the token. A second call finds 0 and does nothing beyond taking the lock.
    /// </summary>
    internal unsafe static void InitGdiPlusReleaseGdiPlus(ATL.CImage.CInitGDIPlus* self)
    {
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)self + 4));
        if (*(int*)self != 0)
        {
            GdiplusShutdown((uint)*(int*)self);
        }
        *(int*)self = 0;
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)self + 4));
    }

    /// <summary>
    /// Four 4-byte DC slots, all starting null.
    /// </summary>
    internal unsafe static ATL.CImage.CDCCache* DcCacheCtor(ATL.CImage.CDCCache* self)
    {
        for (int index = 0; index < 4; index++)
        {
            *(int*)((byte*)self + index * 4) = 0;
        }
        return self;
    }

    /// <summary>
    /// Deletes each non-null DC among the four slots. The slots themselves are not cleared.
    /// </summary>
    internal unsafe static void DcCacheDtor(ATL.CImage.CDCCache* self)
    {
        for (int index = 0; index < 4; index++)
        {
            HDC__* dc = *(HDC__**)((byte*)self + index * 4);
            if (dc != null)
            {
                DeleteDC(dc);
            }
        }
    }

    /// <summary>
    /// A negative HRESULT raises through _com_issue_error; 0 and positive values pass.
    /// </summary>
    internal static void CheckHResult(int hr)
    {
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    /// <summary>
    /// VariantInit runs first, so the destination is a valid empty variant before VariantCopy
    /// writes into it. A failed copy raises through _com_issue_error.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static _variant_t* VariantCopyConstruct(_variant_t* self, _variant_t* varSrc)
    {
        VariantInit((tagVARIANT*)self);
        int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
        return self;
    }

    /// <summary>
    /// Releases the exception_ptr through the native destroy call.
    /// </summary>
    internal unsafe static void ExceptionPtrDtor(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy(self);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.exception_ptr* ExceptionPtrCopy(std.exception_ptr* self, std.exception_ptr* other)
    {
        __ExceptionPtrCopy(self, other);
        return self;
    }

    /// <summary>
    /// Zeroes both words, then copies only the first one from other. The second word stays 0.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std._Iterator_base12* IteratorBaseCopyConstruct(std._Iterator_base12* self, std._Iterator_base12* other)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4) = 0;
        *(int*)self = *(int*)other;
        return self;
    }

    /// <summary>
    /// Copies only the first word and leaves the second as it was.
    /// </summary>
    internal unsafe static std._Iterator_base12* IteratorBaseAssign(std._Iterator_base12* self, std._Iterator_base12* other)
    {
        *(int*)self = *(int*)other;
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.jq* StdObjectCopy(std.jq* self, std.jq* other)
    {
        return self;
    }

    internal unsafe static IBlockLogger* LoggerAssign(IBlockLogger* self, IBlockLogger* other)
    {
        return self;
    }

    internal unsafe static IBlockLogger* LoggerAssignConst(IBlockLogger* self, IBlockLogger* other)
    {
        return self;
    }

    /// <summary>
    /// The CTabellRutiner members from here on keep no state. The void ones do nothing, and the
    /// others return fixed values (mostly 0; several return 1, TabIsOpen returns true,
    /// TabGetProgress returns 50) or return self.
    /// </summary>
    internal unsafe static void TabSetIndex(CTabellRutiner* self, ushort index)
    {
    }

    internal unsafe static void TabSetVersion(CTabellRutiner* self, int version)
    {
    }

    internal unsafe static void TabSetPosition(CTabellRutiner* self, ushort pos)
    {
    }

    internal unsafe static TA_STATUS TabStep(CTabellRutiner* self, ushort riktning)
    {
        return 0;
    }

    internal unsafe static TA_STATUS TabReadFirst(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static TA_STATUS TabReadLast(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static TA_STATUS TabReadNext(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static TA_STATUS TabSearch(CTabellRutiner* self, ushort index, ushort villk, ushort n, void* pek)
    {
        return 0;
    }

    internal unsafe static TA_STATUS TabMove(CTabellRutiner* self, int relpos)
    {
        return 0;
    }

    internal unsafe static ushort TabGetFieldCount(CTabellRutiner* self)
    {
        return 1;
    }

    internal unsafe static TA_STATUS TabReadRecord(CTabellRutiner* self, ushort postref)
    {
        return 0;
    }

    internal unsafe static TA_STATUS TabDeleteRecord(CTabellRutiner* self, ushort postref)
    {
        return 0;
    }

    internal unsafe static byte TabIsValidRecord(CTabellRutiner* self, ushort postref)
    {
        return 1;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool TabIsOpen(CTabellRutiner* self)
    {
        return true;
    }

    /// <summary>
    /// Fixed at 50, whatever the table.
    /// </summary>
    internal unsafe static int TabGetProgress(CTabellRutiner* self)
    {
        return 50;
    }

    internal unsafe static byte TabIsValidPosition(CTabellRutiner* self, ushort pos)
    {
        return 1;
    }

    internal unsafe static ushort TabGetIndexCount(CTabellRutiner* self)
    {
        return 1;
    }

    internal unsafe static int TabGetFileSize(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static ushort TabGetRecordLength(CTabellRutiner* self)
    {
        return 1;
    }

    internal unsafe static ushort TabGetCurrentIndex(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static ushort TabGetFlags(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static byte TabIsModified(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static ushort TabGetStatus(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static ushort TabGetKeyLength(CTabellRutiner* self, ushort index)
    {
        return 0;
    }

    internal unsafe static ushort TabGetKeyFieldCount(CTabellRutiner* self, ushort index)
    {
        return 0;
    }

    internal unsafe static ushort TabGetKeyField(CTabellRutiner* self, ushort index, ushort i)
    {
        return 0;
    }

    internal unsafe static ushort TabGetKeyOrder(CTabellRutiner* self, ushort index, ushort i)
    {
        return 0;
    }

    internal unsafe static byte TabIsUniqueKey(CTabellRutiner* self, ushort index)
    {
        return 0;
    }

    internal unsafe static TA_STATUS TabLock(CTabellRutiner* self, ushort lastyp)
    {
        return 0;
    }

    internal unsafe static void TabSeekStart(CTabellRutiner* self, int origin)
    {
    }

    internal unsafe static TA_STATUS TabUnlock(CTabellRutiner* self, ushort value)
    {
        return 0;
    }

    internal unsafe static TA_STATUS TabWrite(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static TA_STATUS TabInsert(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static void TabClear(CTabellRutiner* self)
    {
    }

    internal unsafe static TA_STATUS TabUpdate(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static TA_STATUS TabDelete(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static TA_STATUS TabFlush(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static TA_STATUS TabRefresh(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static void TabReset(CTabellRutiner* self)
    {
    }

    internal unsafe static int TabGetLastError(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static void TabGetPositions(CTabellRutiner* self, uint* posp1, uint* posp2)
    {
    }

    internal unsafe static void TabRestorePosition(CTabellRutiner* self, uint pos)
    {
    }

    internal unsafe static void TabSavePosition(CTabellRutiner* self)
    {
    }

    internal unsafe static void TabClearPosition(CTabellRutiner* self)
    {
    }

    internal unsafe static void TabSeekEnd(CTabellRutiner* self, int origin)
    {
    }

    internal unsafe static void TabBeginTransaction(CTabellRutiner* self)
    {
    }

    internal unsafe static void TabSelectIndex(CTabellRutiner* self, ushort indexnr)
    {
    }

    internal unsafe static void TabEndTransaction(CTabellRutiner* self)
    {
    }

    internal unsafe static void TabBuildKey(CTabellRutiner* self, ushort indexnr, sbyte* buf)
    {
    }

    internal unsafe static ushort TabGetVersion(CTabellRutiner* self)
    {
        return 0;
    }

    internal unsafe static CTabellRutiner* TabAssign(CTabellRutiner* self, CTabellRutiner* other)
    {
        return self;
    }

    /// <summary>
    /// Valid indexes run from 0 to size - 1, where size is the int at offset 4; any other index
    /// raises code 3221225612 with flag 1. The element address is data + nIndex * 2. Example:
    /// nIndex 2 with size 3 gives data + 4, and nIndex 3 raises.
    /// </summary>
    internal unsafe static ushort* ArrayElementAt(ATL.kx* self, int nIndex)
    {
        if (nIndex < 0 || nIndex >= *(int*)((long)self + 4))
        {
            AtlRaiseException(3221225612u, 1u);
        }
        return (ushort*)(*(int*)self + nIndex * 2);
    }

    /// <summary>
    /// Frees the data block if there is one, then zeroes the data pointer, the size and the int at
    /// 8, leaving the array as ArrayCtor builds it.
    /// </summary>
    internal unsafe static void ArrayRemoveAll(ATL.kx* self)
    {
        if (*(int*)self != 0)
        {
            free(*(void**)self);
            *(int*)self = 0;
        }
        *(int*)((long)self + 4) = 0;
        *(int*)((long)self + 8) = 0;
    }

    internal unsafe static int ArrayGetSize(ATL.kx* self)
    {
        return *(int*)((long)self + 4);
    }

    internal unsafe static ATL.kx* ArrayCtor(ATL.kx* self)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4) = 0;
        *(int*)((long)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Succeeds when tRight fits in the room left below uint's maximum. Example: 4294967290 + 5
    /// stores 4294967295 and returns 0. Adding 6 leaves *ptResult alone and returns 0x80070216.
    /// </summary>
    internal unsafe static int UIntAdd(uint* ptResult, uint tLeft, uint tRight)
    {
        int error = 534;
        if (4294967295u - tLeft >= tRight)
        {
            *ptResult = tLeft + tRight;
            return 0;
        }
        if (error > 0)
        {
            error = (error & 65535) | 458752 | int.MinValue;
        }
        return error;
    }

    /// <summary>
    /// Each TraceCategoryCtor overload ignores the name and returns self.
    /// </summary>
    internal unsafe static ATL.ln* TraceCategoryCtor(ATL.ln* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.lq* TraceCategoryCtor(ATL.lq* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.ls* TraceCategoryCtor(ATL.ls* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.lu* TraceCategoryCtor(ATL.lu* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.lw* TraceCategoryCtor(ATL.lw* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.ly* TraceCategoryCtor(ATL.ly* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.ma* TraceCategoryCtor(ATL.ma* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mc* TraceCategoryCtor(ATL.mc* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.me* TraceCategoryCtor(ATL.me* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mg* TraceCategoryCtor(ATL.mg* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mi* TraceCategoryCtor(ATL.mi* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mk* TraceCategoryCtor(ATL.mk* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mm* TraceCategoryCtor(ATL.mm* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mo* TraceCategoryCtor(ATL.mo* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mq* TraceCategoryCtor(ATL.mq* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.ms* TraceCategoryCtor(ATL.ms* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mu* TraceCategoryCtor(ATL.mu* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mw* TraceCategoryCtor(ATL.mw* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.my* TraceCategoryCtor(ATL.my* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.na* TraceCategoryCtor(ATL.na* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.nc* TraceCategoryCtor(ATL.nc* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.ne* TraceCategoryCtor(ATL.ne* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.ng* TraceCategoryCtor(ATL.ng* self, sbyte* pszCategoryName)
    {
        return self;
    }

    /// <summary>
    /// Same check and the same overflow result as UIntAdd.
    /// </summary>
    internal unsafe static int SizeTAdd(uint* ptResult, uint tLeft, uint tRight)
    {
        int error = 534;
        if (4294967295u - tLeft >= tRight)
        {
            *ptResult = tLeft + tRight;
            return 0;
        }
        if (error > 0)
        {
            error = (error & 65535) | 458752 | int.MinValue;
        }
        return error;
    }

    /// <summary>
    /// int version of the same room check. Example: 2000000000 + 200000000 fails, because the room
    /// left is 147483647.
    /// </summary>
    internal unsafe static int IntAdd(int* ptResult, int tLeft, int tRight)
    {
        int error = 534;
        if (int.MaxValue - tLeft >= tRight)
        {
            *ptResult = tLeft + tRight;
            return 0;
        }
        if (error > 0)
        {
            error = (error & 65535) | 458752 | int.MinValue;
        }
        return error;
    }

    internal unsafe static void ArrayDtor(ATL.kx* self)
    {
        ArrayRemoveAll(self);
    }

    /// <summary>
    /// Rounds n up to a multiple of nAlign, which must be a power of two. Example: n 13 with nAlign
    /// 8 gives 20 &amp; ~7 = 16, and n 16 stays 16.
    /// </summary>
    internal static int AlignUp(int n, uint nAlign)
    {
        return n + ((int)nAlign - 1) & ~((int)nAlign - 1);
    }

    /// <summary>
    /// Appends every value of pNewList to self in head-to-tail order through the single-value
    /// ListAddTail. A null pNewList raises the invalid-argument exception. The head position is at
    /// offset 4 of the list; each node's first word is its successor and its value sits at offset
    /// 8.
    /// </summary>
    internal unsafe static void ListAddTail(CUIntList* self, CUIntList* pNewList)
    {
        if (pNewList == null)
        {
            AfxThrowInvalidArgException();
        }
        __POSITION* position = *(__POSITION**)((long)pNewList + 4);
        while (position != null)
        {
            CUIntList.CNode* node = (CUIntList.CNode*)position;
            // The successor is read before the append, so the walk goes on from the node's old
            // link.
            position = *(__POSITION**)node;
            ListAddTail(self, (uint*)((long)node + 8));
        }
    }

    /// <summary>
    /// Zeroes the fields at 4, 8, 12 and 16, then frees the whole block chain at offset 20 and
    /// clears that pointer. Nodes are not visited one at a time.
    /// </summary>
    internal unsafe static void ListRemoveAll(CUIntList* self)
    {
        *(int*)((long)self + 12) = 0;
        *(int*)((long)self + 16) = 0;
        *(int*)((long)self + 8) = 0;
        *(int*)((long)self + 4) = 0;
        PlexFreeDataChain(*(CPlex**)((long)self + 20));
        *(int*)((long)self + 20) = 0;
    }

    internal unsafe static void RestoredTabInfoDtor(CMFCRestoredTabInfo* self)
    {
        StringDtor((ATL.bv*)self);
    }

    internal unsafe static __POSITION* ListGetHeadPosition(CUIntList* self)
    {
        return *(__POSITION**)((long)self + 4);
    }

    /// <summary>
    /// Returns a pointer to the value at offset 8 of the node at *rPosition and moves *rPosition to
    /// that node's first word, the same successor link ListAddTail follows. *rPosition must not be
    /// null.
    /// </summary>
    internal unsafe static uint* ListGetNext(CUIntList* self, __POSITION** rPosition)
    {
        CUIntList.CNode* node = *(CUIntList.CNode**)rPosition;
        *(int*)rPosition = *(int*)node;
        return (uint*)((long)node + 8);
    }

    /// <summary>
    /// Stores or loads nCount uint values in chunks of at most 536870911 elements, whose byte size
    /// of 2147483644 fits in uint. A zero count does nothing, even with a null pointer. Example:
    /// nCount 10 writes or reads 40 bytes in one call.
    /// </summary>
    internal unsafe static void SerializeElements(CArchive* ar, uint* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        // Same storing test as ArchiveIsStoring: bit value 1 at offset 24 clear means write.
        if ((*(int*)((long)ar + 24) & 1) == 0)
        {
            uint remaining = (uint)nCount;
            uint* current = pElements;
            while (remaining > 0)
            {
                // Caps each chunk so that chunk * 4 cannot exceed uint's range.
                uint chunk = remaining >= 536870911 ? 536870911u : remaining;
                ArchiveWrite(ar, current, chunk * 4);
                remaining = remaining - chunk;
                current = (uint*)((long)current + (int)(chunk * 4));
            }
            return;
        }
        uint left = (uint)nCount;
        uint* target = pElements;
        while (left > 0)
        {
            uint count = left >= 536870911 ? 536870911u : left;
            uint bytes = count * 4;
            uint read = ArchiveRead(ar, target, bytes);
            // Any short read raises an archive exception with code 3, so a partial load never
            // returns normally.
            if (read != bytes)
            {
                AfxThrowArchiveException(3, null);
            }
            left = left - count;
            target = (uint*)((long)target + (int)(count * 4));
        }
    }

    /// <summary>
    /// Carries both the failure that stopped loading and the one raised while cleaning up after it.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException)
    {
        throw new c.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the "
        + "C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Wraps the message in a load exception with no inner exception.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new c.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException)
    {
        throw new c.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds handler to the module-uninitializer's unload notifications.
    /// </summary>
    internal static void RegisterModuleUninitializer(System.EventHandler handler)
    {
        c.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Builds a System.Guid from 16 bytes at guid: a uint at 0, ushorts at 4 and 6, then the bytes
    /// at 8 to 15 in order.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static System.Guid ToGuid(_GUID* guid)
    {
        System.Guid value = new System.Guid((uint)*(int*)guid, *(ushort*)((long)guid + 4), *(ushort*)((long)guid + 6), *(byte*)((long)guid + 8), *(byte*)((long)guid + 9), *(byte*)((long)guid + 10), *(byte*)((long)guid + 11), *(byte*)((long)guid + 12), *(byte*)((long)guid + 13), *(byte*)((long)guid + 14), *(byte*)((long)guid + 15));
        return value;
    }

    /// <summary>
    /// Reasons 0 and 1 give false, and any other value gives true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code() => __scrt_native_dllmain_reason switch
    {
        0 => false, 1 => false, _ => true,
    };

    /// <summary>
    /// The KeepAlive argument is a boxed constant, so no object of the caller's is kept alive. The
    /// method always returns 0.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static int KeepAliveCallback(void* cookie)
    {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when per-process initializers exist and have not run yet, or when native startup
    /// exists, is not done, and its state is still uninitialized.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ShouldInitializeNative() => (HasPerProcessInitializers() && !perProcessInitialized) || (HasNativeStartup() && !nativeStartupDone && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized);

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeInitialized()
        => nativeInitialized;

    /// <summary>
    /// The Reset methods below each return one initialization field to 0 or false.
    /// </summary>
    internal static void ResetInitializedFlag()
    {
        initializedFlag = 0;
    }

    internal static void ResetUninitializedFlag()
    {
        uninitializedFlag = 0;
    }

    internal static void ResetEnteredFlag()
    {
        enteredFlag = false;
    }

    internal static void ResetPerAppDomainProgress()
    {
        perAppDomainProgress = 0;
    }

    internal static void ResetPerProcessProgress()
    {
        perProcessProgress = 0;
    }

    internal static void ResetInitializationProgress()
    {
        initializationProgress = 0;
    }

    internal static void ResetVtablesProgress()
    {
        vtablesProgress = 0;
    }

    /// <summary>
    /// The message is set before the work starts, so a failure is reported with it:
    /// LanguageSupportInitialize's catch reads the current string through GcRootGetString.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static void InitializeDefaultAppDomain(c.LanguageSupport* self)
    {
        GcRootSetString((GcRootString*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializePerProcess();
    }

    /// <summary>
    /// Same message-first pattern, then registers OnDomainUnload for the unload notifications.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void InitializeUninitializer(c.LanguageSupport* self)
    {
        GcRootSetString((GcRootString*)self, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(OnDomainUnload));
    }

    /// <summary>
    /// Runs the app-level exit callback. OnDomainUnload and Cleanup both call this before any
    /// default-domain teardown.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static void CallAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callbacks and clears perProcessInitialized. Native exit (_cexit) runs only
    /// when nativeExitPending is set, and then the native startup state goes back to uninitialized.
    /// Always returns 0.
    /// </summary>
    [System.Security.SecurityCritical]
    internal unsafe static int UninitializeDefaultDomain(void* cookie)
    {
        _exit_callback();
        perProcessInitialized = false;
        if (nativeExitPending)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            nativeExitPending = false;
        }
        nativeStartupDone = false;
        return 0;
    }

    /// <summary>
    /// Runs at most once per domain: initializedFlag must be set, and this call must be the first
    /// to swap uninitializedFlag to 1. Each run calls the app exit callback, and only the run that
    /// brings appDomainCount to 0 also tears down the default domain.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void OnDomainUnload(object sender, System.EventArgs e)
    {
        if (initializedFlag != 0 && System.Threading.Interlocked.Exchange(ref uninitializedFlag, 1) == 0)
        {
            // The decrement comes before the callback, so the count already reflects this domain
            // leaving if the callback throws.
            bool lastDomain = System.Threading.Interlocked.Decrement(ref appDomainCount) == 0;
            CallAppExitCallback();
            if (lastDomain)
            {
                CallUninitializeDefaultDomain();
            }
        }
    }

    /// <summary>
    /// Undoes a failed initialization with the same decrement-and-exit sequence as OnDomainUnload.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    internal unsafe static void Cleanup(c.LanguageSupport* self, System.Exception innerException)
    {
        try
        {
            bool lastDomain = System.Threading.Interlocked.Decrement(ref appDomainCount) == 0;
            CallAppExitCallback();
            if (lastDomain)
            {
                CallUninitializeDefaultDomain();
            }
        }
        catch (System.Exception exception)
        {
            // A failure during cleanup is wrapped together with the failure that triggered it.
            ThrowNestedModuleLoadException(innerException, exception);
        }
    }

    /// <summary>
    /// Sets up the GC root at offset 0 that holds the current load-failure message.
    /// </summary>
    [System.Security.SecurityCritical]
    internal unsafe static c.LanguageSupport* LanguageSupportCtor(c.LanguageSupport* self)
    {
        GcRootCtor((GcRootString*)self);
        return self;
    }

    [System.Security.SecurityCritical]
    internal unsafe static void LanguageSupportDtor(c.LanguageSupport* self)
    {
        GcRootDtor((GcRootString*)self);
    }

    /// <summary>
    /// Sets a general message, counts this domain, then runs the core initialization. On any
    /// exception, Cleanup runs only if the count was raised, and the failure is rethrown as
    /// ModuleLoadException with the message the GC root holds at that moment. A more specific
    /// message set by a later step therefore wins.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void LanguageSupportInitialize(c.LanguageSupport* self)
    {
        bool incremented = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            GcRootSetString((GcRootString*)self, "The C++ module failed to load.\n");
            // The increment and the flag update sit in a finally inside a constrained region,
            // which a thread abort cannot interrupt. So incremented is true exactly when the count
            // was raised.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref appDomainCount);
                incremented = true;
            }
            LanguageSupportInitializeCore(self);
        }
        catch (System.Exception exception)
        {
            if (incremented)
            {
                Cleanup(self, exception);
            }
            // The message is read at the time of failure, not at the start of the method.
            ThrowModuleLoadException(GcRootGetString((GcRootString*)self), exception);
        }
    }

    /// <summary>
    /// The first int of self holds a GCHandle as a raw value, so GcRootCtor must have run first.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static string GcRootGetString(GcRootString* self)
    {
        System.IntPtr pointer = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        return (string)handle.Target;
    }

    /// <summary>
    /// Replaces the handle's target; the handle itself stays the same.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static GcRootString* GcRootSetString(GcRootString* self, string text)
    {
        System.IntPtr pointer = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Target = text;
        return self;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot. GcRootCtor must run again before any other GcRoot
    /// call.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void GcRootDtor(GcRootString* self)
    {
        System.IntPtr pointer = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Allocates a normal GCHandle with a null target and stores its raw value at offset 0.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static GcRootString* GcRootCtor(GcRootString* self)
    {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(void**)self = pointer.ToPointer();
        return self;
    }

    /// <summary>
    /// Acts only on records whose first int equals -529697949; for any other record it returns 0
    /// and the search goes on. A matching record is published as the current exception, with its
    /// context taken from the second pointer of pExPtrs, and then terminate runs.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode = true)]
    internal unsafe static int ExceptionFilter(_EXCEPTION_POINTERS* pExPtrs)
    {
        EHExceptionRecord* record = *(EHExceptionRecord**)pExPtrs;
        // The record's first int is its exception code.
        if (*(int*)record != -529697949)
        {
            return 0;
        }
        *__current_exception() = record;
        *__current_exception_context() = *(void**)((long)pExPtrs + 4);
        terminate();
        return 0;
    }

    /// <summary>
    /// Widens count to uint and forwards to the overload that takes a uint count.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    internal unsafe static void __ehvec_dtor(void* ptr, uint size, int count, delegate*<void*, void> destructor)
    {
        __ehvec_dtor(ptr, size, (uint)count, destructor);
    }

    /// <summary>
    /// Null when no lock handle exists; otherwise the GCHandle rebuilt from the stored pointer,
    /// boxed.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static System.ValueType GetLockHandle()
    {
        if (lockHandle != null)
        {
            nint pointer = new System.IntPtr(lockHandle);
            return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        }
        return null;
    }

    /// <summary>
    /// Clears lockHandle first, then SetLockHandle stores the new object.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void SetLockObject(object value)
    {
        lockHandle = null;
        SetLockHandle(value);
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLockInitialized() => GetLockObject() != null;

    /// <summary>
    /// The first reference creates the lock object and resets the count, then counts itself.
    /// Example: two calls leave 2, and of two later RemoveLockRef calls the second frees the
    /// handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void AddLockRef()
    {
        if (!IsLockInitialized())
        {
            SetLockObject(new object());
            lockRefCount = 0;
        }
        lockRefCount = lockRefCount + 1;
    }

    /// <summary>
    /// Must match an earlier AddLockRef. The handle is freed when the count reaches 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void RemoveLockRef()
    {
        lockRefCount--;
        if (lockRefCount == 0)
        {
            FreeLockHandle();
        }
    }

    /// <summary>
    /// GetLockObject must not be null here; TryEnterLock checks that first.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EnterLock()
    {
        System.Threading.Monitor.Enter(GetLockObject());
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ExitLock()
    {
        System.Threading.Monitor.Exit(GetLockObject());
    }

    /// <summary>
    /// Enters only if the lock exists and reports whether it did. TryExitLock mirrors this for
    /// leaving.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool entered = false;
        if (IsLockInitialized())
        {
            EnterLock();
            entered = true;
        }
        return entered;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool exited = false;
        if (IsLockInitialized())
        {
            ExitLock();
            exited = true;
        }
        return exited;
    }

    /// <summary>
    /// Adds a reference and reports whether the lock now exists.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool InitializeLock()
    {
        AddLockRef();
        return IsLockInitialized();
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ReleaseLock()
    {
        RemoveLockRef();
    }

    /// <summary>
    /// Appends func to an exit list whose begin and end are kept in encoded form. Returns -1 for a
    /// null func, when the lock is missing, or when memory runs out; otherwise 0. The lock, once
    /// taken, is released in finally on every path.
    /// </summary>
    [System.Security.SecurityCritical]
    internal unsafe static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, void*** __ponexitend_e, void*** __ponexitbegin_e)
    {
        bool locked = true;
        delegate*<void> registered = null;
        if (func == null)
        {
            return -1;
        }
        // When the lock is absent, nothing is registered and the call reports -1.
        if (TryEnterLock() == locked)
        {
            try
            {
                try
                {
                    // Both bounds are decoded before use and encoded again before being stored
                    // back.
                    void** begin = (void**)DecodePointer(*__ponexitbegin_e);
                    void** end = (void**)DecodePointer(*__ponexitend_e);
                    int usedBytes = (int)((long)end - (long)begin);
                    // Grows only when every slot is used: usedBytes / 4 is the number of entries,
                    // and entries > size - 1 means entries >= size. Example: size 32 with 31
                    // entries writes the 32nd without growing; with 32 entries it grows first.
                    if (*__pexit_list_size - 1 < ((uint)usedBytes >> 2))
                    {
                        try
                        {
                            // Grows by the smaller of the current byte size and 2048 bytes, so the
                            // list doubles until growth is capped at 512 entries per step.
                            // Example: size 32 (128 bytes) is reallocated to 256 bytes and becomes
                            // 64; size 1024 grows by 2048 bytes to 1536.
                            uint oldBytes = *__pexit_list_size * 4;
                            uint growBytes = oldBytes < 2048u ? oldBytes : 2048u;
                            System.IntPtr grown = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(new System.IntPtr((void*)begin), new System.IntPtr((int)(oldBytes + growBytes)));
                            end = (void**)((long)grown.ToPointer() + usedBytes);
                            begin = (void**)grown.ToPointer();
                            uint oldSize = *__pexit_list_size;
                            // Entry growth matches the byte growth above divided by 4.
                            uint growSize = 512u < oldSize ? 512u : oldSize;
                            *__pexit_list_size = oldSize + growSize;
                        }
                        catch (System.OutOfMemoryException)
                        {
                            // Fallback after a failed doubling: grows by only 16 bytes (4
                            // entries). end is rebased as grown + (end - begin).
                            System.IntPtr grown = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(new System.IntPtr((void*)begin), new System.IntPtr((int)(*__pexit_list_size * 4 + 16)));
                            end = (void**)((long)grown.ToPointer() - (long)begin + (long)end);
                            begin = (void**)grown.ToPointer();
                            *__pexit_list_size = *__pexit_list_size + 4;
                        }
                    }
                    *end = func;
                    // Advance past the new 4-byte entry.
                    end = (void**)((long)end + 4);
                    // Set only after func is written, so a non-null value means the function
                    // really was stored.
                    registered = func;
                    *__ponexitbegin_e = (void**)EncodePointer(begin);
                    *__ponexitend_e = (void**)EncodePointer(end);
                }
                catch (System.OutOfMemoryException)
                {
                }
            }
            finally
            {
                TryExitLock();
            }
            // An OutOfMemoryException swallowed above leaves registered null, and the call reports
            // -1.
            if (registered != null)
            {
                return 0;
            }
        }
        return -1;
    }

    /// <summary>
    /// Allocates 128 bytes, which is 32 four-byte entries, with begin equal to end to mark the list
    /// empty. Returns 1 only when the lock is available; otherwise it returns 0 and allocates
    /// nothing.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static int _initatexit_m()
    {
        bool initialized = true;
        int result = 0;
        if (InitializeLock() == initialized)
        {
            System.IntPtr block = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_m = (void**)EncodePointer(block.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32u;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same set-up for the app-domain list, but it returns 1 even when the lock could not be set
    /// up, in which case nothing is allocated.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        bool initialized = true;
        if (InitializeLock() == initialized)
        {
            System.IntPtr block = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (void**)EncodePointer(block.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    /// <summary>
    /// Module handle of the module that contains c.ThisModule.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        return typeof(c.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the value passed in as a metadata token of this module, resolves it to a method and
    /// returns that method's native entry pointer.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        System.ModuleHandle module = GetThisModuleHandle();
        System.RuntimeMethodHandle method = module.ResolveMethodHandle((int)methodToken);
        System.IntPtr pointer = method.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }
}
