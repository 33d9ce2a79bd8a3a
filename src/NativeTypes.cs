// Native C++ classes and enums that Module1 uses, as opaque value types of the sizes its
// 32-bit layouts give; the classes of the C++/CLI module start-up are at the end.
using System.Runtime.InteropServices;

/// <summary>
/// With no fields and no Size this struct takes one byte, so it is only handled through pointers,
/// and EmptyMessageMap lays out its 32 bytes by byte offsets.
/// </summary>
[StructLayout(LayoutKind.Sequential)] internal struct AFX_MSGMAP { }
/// <summary>
/// These enums have no named values, so values reach them only by casts, as the tests'
/// (IKON_INDEX)31 does; their underlying type is int.
/// </summary>
internal enum BASDATATYP { }
internal enum BUTTON_CONFIG { }
internal enum DIALOG_TYPE { }
internal enum FATFEL { }
internal enum IKON_INDEX { }
internal enum OMRITNINGSHINT { }
internal enum TA_OPTIONER_ENUM { }
internal enum TA_STATUS { }
/// <summary>
/// uninitialized is 0, the default, so Module1.__scrt_current_native_startup_state starts there
/// without an initializer.
/// </summary>
internal enum __scrt_native_startup_state { uninitialized }
/// <summary>
/// Only the nested Result enum gives this struct content; the struct itself has no fields.
/// </summary>
[StructLayout(LayoutKind.Sequential)] internal struct CBokforAretsResultatHelper { internal enum Result { } }
/// <summary>
/// 28 bytes covers ListAddTail's header fields at +4 through +24, four bytes each; ListAddTail
/// leaves +0 alone. Each CNode is 12 bytes, which is why ListAddTail steps between nodes by 12.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct CUIntList { [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct CNode { } }
[StructLayout(LayoutKind.Sequential)] internal struct CArchive { }
/// <summary>
/// 312 bytes; ResultDialogDtor treats +0 as the CDialog base and +176 as a CComboBox member.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 312)] internal struct CBokforAretsResultat { }
[StructLayout(LayoutKind.Sequential)] internal struct CBokforAretsResultatDTO { }
/// <summary>
/// 28 bytes of storage, none of which PresenterDtor tears down.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct CBokforAretsResultatPresenter { }
[StructLayout(LayoutKind.Sequential)] internal struct CComboBox { }
[StructLayout(LayoutKind.Sequential)] internal struct CCompanyLock { }
[StructLayout(LayoutKind.Sequential)] internal struct CDataExchange { }
/// <summary>
/// Sizeless like most types here: they are used only through pointers, and Module1 reaches fields
/// by explicit byte offsets, since pointer arithmetic on a one-byte struct would step a single
/// byte.
/// </summary>
[StructLayout(LayoutKind.Sequential)] internal struct CDialog { }
[StructLayout(LayoutKind.Sequential)] internal struct CDumpContext { }
[StructLayout(LayoutKind.Sequential)] internal struct CEdisonMsgBox { }
[StructLayout(LayoutKind.Sequential)] internal struct CEdison_DHUVUD { }
[StructLayout(LayoutKind.Sequential)] internal struct CEdison_PAK { }
[StructLayout(LayoutKind.Sequential)] internal struct CEdison_PERIOD { }
[StructLayout(LayoutKind.Sequential)] internal struct CEdit { }
[StructLayout(LayoutKind.Sequential)] internal struct CInifileSettingsESKD { }
[StructLayout(LayoutKind.Sequential)] internal struct CLasUppRedovisningsperiod { }
[StructLayout(LayoutKind.Sequential)] internal struct CMFCRestoredTabInfo { }
[StructLayout(LayoutKind.Sequential)] internal struct CObject { }
[StructLayout(LayoutKind.Sequential)] internal struct CPBAdmin { }
[StructLayout(LayoutKind.Sequential)] internal struct CPBAdmin_Startsida { }
[StructLayout(LayoutKind.Sequential)] internal struct CPBAdmin_redper { }
[StructLayout(LayoutKind.Sequential)] internal struct CPBAdmin_rekar { }
[StructLayout(LayoutKind.Sequential)] internal struct CPBCombo { }
[StructLayout(LayoutKind.Sequential)] internal struct CPBRekarHanterare { }
[StructLayout(LayoutKind.Sequential)] internal struct CPBSet { }
[StructLayout(LayoutKind.Sequential)] internal struct CPBSetDomain { }
[StructLayout(LayoutKind.Sequential)] internal struct CPlex { }
[StructLayout(LayoutKind.Sequential)] internal struct CPotensError { }
[StructLayout(LayoutKind.Sequential)] internal struct CPotensTabell { }
[StructLayout(LayoutKind.Sequential)] internal struct CRect { }
[StructLayout(LayoutKind.Sequential)] internal struct CRedovisningsperiod { }
[StructLayout(LayoutKind.Sequential)] internal struct CRedovisningsperioder { }
[StructLayout(LayoutKind.Sequential)] internal struct CRuntimeClass { }
[StructLayout(LayoutKind.Sequential)] internal struct CSiffersurfare { }
[StructLayout(LayoutKind.Sequential)] internal struct CTabellFelt { }
[StructLayout(LayoutKind.Sequential)] internal struct CTabellFelt_DATUM { }
[StructLayout(LayoutKind.Sequential)] internal struct CTabellFelt_HELTAL { }
[StructLayout(LayoutKind.Sequential)] internal struct CTabellFelt_LOGISK { }
[StructLayout(LayoutKind.Sequential)] internal struct CTabellRutiner { }
/// <summary>
/// 8 bytes; this is the element type of the vector CoupleVectorTidy clears, whose first and last
/// pointers sit at +0 and +4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CValueCouple { }
/// <summary>
/// AfxGetMainWnd reads a window pointer at +28 of the native object behind this type.
/// </summary>
[StructLayout(LayoutKind.Sequential)] internal struct CWinThread { }
[StructLayout(LayoutKind.Sequential)] internal struct CWnd { }
[StructLayout(LayoutKind.Sequential)] internal struct DATATYPSTR { }
[StructLayout(LayoutKind.Sequential)] internal struct EHExceptionRecord { }
[StructLayout(LayoutKind.Sequential)] internal struct HDC__ { }
[StructLayout(LayoutKind.Sequential)] internal struct HICON__ { }
[StructLayout(LayoutKind.Sequential)] internal struct HINSTANCE__ { }
[StructLayout(LayoutKind.Sequential)] internal struct HKEY__ { }
[StructLayout(LayoutKind.Sequential)] internal struct HWND__ { }
[StructLayout(LayoutKind.Sequential)] internal struct IBlockLogger { }
[StructLayout(LayoutKind.Sequential)] internal struct IBokforAretsResultatView { }
[StructLayout(LayoutKind.Sequential)] internal struct ISetItem { }
[StructLayout(LayoutKind.Sequential)] internal struct KONTONR { }
[StructLayout(LayoutKind.Sequential)] internal struct MSG_MAP_TYP { }
[StructLayout(LayoutKind.Sequential)] internal struct SYSTEMDATA { }
[StructLayout(LayoutKind.Sequential)] internal struct _CONTEXT { }
[StructLayout(LayoutKind.Sequential)] internal struct _EXCEPTION_POINTERS { }
[StructLayout(LayoutKind.Sequential)] internal struct _GUID { }
[StructLayout(LayoutKind.Sequential)] internal struct _RTL_CRITICAL_SECTION { }
[StructLayout(LayoutKind.Sequential)] internal struct __POSITION { }
[StructLayout(LayoutKind.Sequential)] internal struct __std_exception_data { }
[StructLayout(LayoutKind.Sequential)] internal struct _s__ThrowInfo { }
[StructLayout(LayoutKind.Sequential)] internal struct _variant_t { }
[StructLayout(LayoutKind.Sequential)] internal struct tabell_str { }
[StructLayout(LayoutKind.Sequential)] internal struct tagVARIANT { }
/// <summary>
/// Four bytes of storage.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GcRootString { }

namespace ATL
{
    [StructLayout(LayoutKind.Sequential)] internal struct CImage
    {
        /// <summary>
        /// Size gives Module1's fixed-address statics initGdiPlus (36 bytes) and dcCache (16 bytes)
        /// real storage for the native constructors and destructors run on their addresses.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 36)] internal struct CInitGDIPlus { }
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CDCCache { }
    }
    [StructLayout(LayoutKind.Sequential)] internal struct CAtlBaseModule { }
    [StructLayout(LayoutKind.Sequential)] internal struct CAtlComModule { }
    [StructLayout(LayoutKind.Sequential)] internal struct CAtlReleaseManagedClassFactories { }
    [StructLayout(LayoutKind.Sequential)] internal struct CAtlStringMgr { }
    [StructLayout(LayoutKind.Sequential)] internal struct CAtlTransactionManager { }
    [StructLayout(LayoutKind.Sequential)] internal struct CComBSTR { }
    [StructLayout(LayoutKind.Sequential)] internal struct CComCriticalSection { }
    [StructLayout(LayoutKind.Sequential)] internal struct CComVariant { }
    [StructLayout(LayoutKind.Sequential)] internal struct CFileTimeSpan { }
    [StructLayout(LayoutKind.Sequential)] internal struct CHandle { }
    /// <summary>
    /// 20 bytes of storage, the space NilStringDataCtor builds into for Module1.nilStringData.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct CNilStringData { }
    [StructLayout(LayoutKind.Sequential)] internal struct CRegKey { }
    [StructLayout(LayoutKind.Sequential)] internal struct CWin32Heap { }
    [StructLayout(LayoutKind.Sequential)] internal struct IAtlStringMgr { }
    [StructLayout(LayoutKind.Sequential)] internal struct _ATL_WIN_MODULE70 { }
    /// <summary>
    /// Four bytes of storage; the other types in this namespace declare no size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bv { }
    [StructLayout(LayoutKind.Sequential)] internal struct ep { }
    [StructLayout(LayoutKind.Sequential)] internal struct kx { }
    [StructLayout(LayoutKind.Sequential)] internal struct ln { }
    [StructLayout(LayoutKind.Sequential)] internal struct lq { }
    [StructLayout(LayoutKind.Sequential)] internal struct ls { }
    [StructLayout(LayoutKind.Sequential)] internal struct lu { }
    [StructLayout(LayoutKind.Sequential)] internal struct lw { }
    [StructLayout(LayoutKind.Sequential)] internal struct ly { }
    [StructLayout(LayoutKind.Sequential)] internal struct ma { }
    [StructLayout(LayoutKind.Sequential)] internal struct mc { }
    [StructLayout(LayoutKind.Sequential)] internal struct me { }
    [StructLayout(LayoutKind.Sequential)] internal struct mg { }
    [StructLayout(LayoutKind.Sequential)] internal struct mi { }
    [StructLayout(LayoutKind.Sequential)] internal struct mk { }
    [StructLayout(LayoutKind.Sequential)] internal struct mm { }
    [StructLayout(LayoutKind.Sequential)] internal struct mo { }
    [StructLayout(LayoutKind.Sequential)] internal struct mq { }
    [StructLayout(LayoutKind.Sequential)] internal struct ms { }
    [StructLayout(LayoutKind.Sequential)] internal struct mu { }
    [StructLayout(LayoutKind.Sequential)] internal struct mw { }
    [StructLayout(LayoutKind.Sequential)] internal struct my { }
    [StructLayout(LayoutKind.Sequential)] internal struct na { }
    [StructLayout(LayoutKind.Sequential)] internal struct nc { }
    [StructLayout(LayoutKind.Sequential)] internal struct ne { }
    [StructLayout(LayoutKind.Sequential)] internal struct ng { }
}

namespace ATL.ATLImplementationDetails
{
    [StructLayout(LayoutKind.Sequential)] internal struct CAtlStringMgrStaticInitializer { }
    [StructLayout(LayoutKind.Sequential)] internal struct CImageStaticInitializer { }
}

namespace Gdiplus
{
    /// <summary>
    /// Ok is 0, the default value of Status.
    /// </summary>
    internal enum Status { Ok }
    [StructLayout(LayoutKind.Sequential)] internal struct GpPath { }
    [StructLayout(LayoutKind.Sequential)] internal struct GpStringFormat { }
    [StructLayout(LayoutKind.Sequential)] internal struct GraphicsPath { }
    [StructLayout(LayoutKind.Sequential)] internal struct Point { }
    [StructLayout(LayoutKind.Sequential)] internal struct PointF { }
    [StructLayout(LayoutKind.Sequential)] internal struct Size { }
    [StructLayout(LayoutKind.Sequential)] internal struct SizeF { }
    [StructLayout(LayoutKind.Sequential)] internal struct StringFormat { }
}

namespace Potens
{
    [StructLayout(LayoutKind.Sequential)] internal struct Belopp { }
    [StructLayout(LayoutKind.Sequential)] internal struct Datum { }
    [StructLayout(LayoutKind.Sequential)] internal struct Manad { }
    [StructLayout(LayoutKind.Sequential)] internal struct Period { }
}

namespace std
{
    [StructLayout(LayoutKind.Sequential)] internal struct _One_then_variadic_args_t { }
    [StructLayout(LayoutKind.Sequential)] internal struct _Zero_then_variadic_args_t { }
    [StructLayout(LayoutKind.Sequential)] internal struct bq { }
    [StructLayout(LayoutKind.Sequential)] internal struct _Container_base0 { }
    [StructLayout(LayoutKind.Sequential)] internal struct _Fake_allocator { }
    [StructLayout(LayoutKind.Sequential)] internal struct _Iterator_base12 { }
    /// <summary>
    /// CoupleVectorTidy reads +0 and +4 of this type as CValueCouple pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)] internal struct bt { }
    /// <summary>
    /// VectorEmplaceBack and VectorTidy read this type as three ushort pointers at +0, +4 and +8,
    /// and cast the same address to std.ch* for the allocator calls.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)] internal struct bu { }
    [StructLayout(LayoutKind.Sequential)] internal struct ch { }
    [StructLayout(LayoutKind.Sequential)] internal struct ck { }
    [StructLayout(LayoutKind.Sequential)] internal struct cy { }
    [StructLayout(LayoutKind.Sequential)] internal struct de { }
    [StructLayout(LayoutKind.Sequential)] internal struct eo { }
    [StructLayout(LayoutKind.Sequential)] internal struct exception_ptr { }
    [StructLayout(LayoutKind.Sequential)] internal struct ge { }
    [StructLayout(LayoutKind.Sequential)] internal struct gf { }
    [StructLayout(LayoutKind.Sequential)] internal struct jq { }
}

namespace y
{
    /// <summary>
    /// This struct and u.__clr_placement_new_t share a name but are distinct types; a pointer to
    /// one does not convert to the other without a cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)] internal struct __clr_placement_new_t { }
}

namespace u
{
    [StructLayout(LayoutKind.Sequential)] internal struct __clr_placement_new_t { }
}

namespace c
{
    /// <summary>
    /// NotStarted is 0, so a progress field never assigned reads NotStarted; Module1 moves its
    /// progress fields to Started and then Finished.
    /// </summary>
    internal enum Progress { NotStarted, Started, Finished }

    /// <summary>
    /// Four bytes, declared on the stack of Module1's static constructor and passed by address to
    /// its construct, initialize and destroy calls.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct LanguageSupport { }

    internal class ThisModule { }

    /// <summary>
    /// Carries a message and, through the second constructor, the exception that caused it as
    /// InnerException.
    /// </summary>
    internal class ModuleLoadException : System.Exception
    {
        internal ModuleLoadException(string message) : base(message) { }

        internal ModuleLoadException(string message, System.Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// Keeps two exceptions, the inner one passed to the base and a separate NestedException, so
    /// neither is lost when both must be reported.
    /// </summary>
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        internal System.Exception NestedException { get; }

        internal ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }
    }

    // Raises its handlers once, when the domain unloads or the process exits.
    internal class ModuleUninitializer
    {
        /// <summary>
        /// Created during type initialization, so the first use of the class runs the constructor
        /// that subscribes Raise to both events.
        /// </summary>
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        /// <summary>
        /// A field-like event: += in AddHandler is thread-safe, and Raise can swap out the whole
        /// delegate list at once.
        /// </summary>
        private event System.EventHandler handlers;

        private ModuleUninitializer()
        {
            // Subscribed to both events, so Raise can be called twice in one process; the exchange
            // inside Raise keeps the handlers to a single run.
            System.AppDomain.CurrentDomain.DomainUnload += Raise;
            System.AppDomain.CurrentDomain.ProcessExit += Raise;
        }

        internal void AddHandler(System.EventHandler handler)
        {
            // A handler added after a raise goes into a fresh list that only a later event can
            // run.
            handlers += handler;
        }

        private void Raise(object sender, System.EventArgs e)
        {
            // Interlocked.Exchange reads and nulls the list in one atomic step: if DomainUnload
            // and ProcessExit both fire, even on two threads, only the first call gets the
            // handlers and the second sees null and invokes nothing.
            System.EventHandler raised = System.Threading.Interlocked.Exchange(ref handlers, null);
            // Handlers run in the order they were added, each given the event's own sender and
            // arguments.
            raised?.Invoke(sender, e);
        }
    }
}
