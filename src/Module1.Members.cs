// The rest of Module1: its start-up state and static constructor, and the members Module1.cs calls.
internal partial class Module1
{
    /// <summary>
    /// Set true only as the last step of InitializePerProcess, after RegisterAtExit, so an
    /// exception anywhere earlier leaves it false.
    /// </summary>
    internal static bool perProcessInitialized;

    internal static bool nativeStartupDone;

    internal static bool nativeInitialized;

    internal static bool nativeExitPending;

    internal static int appDomainCount;

    /// <summary>
    /// Start of the per-process exit list, kept encoded (RunExitList passes it through
    /// DecodePointer); null means no list yet or a list already run. FixedAddressValueType keeps
    /// the field at one address, so the pointers _atexit_m and _exit_callback take with fixed
    /// always reach the same storage.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void** __onexitbegin_m;

    /// <summary>
    /// End of the same list, also encoded; the callbacks are the entries from begin up to this
    /// pointer.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void** __onexitend_m;

    /// <summary>
    /// Passed by address to _atexit_helper together with both list ends, which that helper may
    /// update when it adds an entry.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size;

    internal static uint __scrt_native_dllmain_reason;

    /// <summary>
    /// Starts at its enum's default, uninitialized, the only named value.
    /// </summary>
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    /// <summary>
    /// Built in place by StringMgrStaticCtor, which also hands it stringMgr as its manager.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ATL.CNilStringData nilStringData;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ATL.CAtlStringMgr stringMgr;

    /// <summary>
    /// Built by InitGdiPlusStaticCtor and torn down by ImageStaticsDtor; dcCache below follows the
    /// same pairing and is destroyed first.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ATL.CImage.CInitGDIPlus initGdiPlus;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ATL.CImage.CDCCache dcCache;

    [System.Runtime.InteropServices.DllImport("Edison.dll", EntryPoint = "DialogGetThisMessageMap", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* DialogGetThisMessageMap();

    /// <summary>
    /// StdCall, so the native pointer GetFunctionPointerForDelegate makes from such a delegate uses
    /// the stdcall convention of the native getter.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall)]
    internal unsafe delegate AFX_MSGMAP* GetBaseMessageMap();

    // CDialog's map getter, the base of both dialogs' maps; kept so that its native address stays valid.
    internal static unsafe readonly GetBaseMessageMap dialogBaseMessageMap = DialogGetThisMessageMap;

    /// <summary>
    /// Static initializers run in textual order, so dialogBaseMessageMap is already set when
    /// EmptyMessageMap reads it; if these fields came first, GetFunctionPointerForDelegate would
    /// get null and throw.
    /// </summary>
    internal static unsafe readonly AFX_MSGMAP* resultDialogMessageMap = EmptyMessageMap();

    /// <summary>
    /// A separate 32-byte block from resultDialogMessageMap, with the same contents.
    /// </summary>
    internal static unsafe readonly AFX_MSGMAP* periodDialogMessageMap = EmptyMessageMap();

    // The module's start: the C++/CLI module constructor.
    unsafe static Module1()
    {
        c.LanguageSupport languageSupport;
        // The LanguageSupport lives in this stack frame; its destructor runs in finally, so it is
        // torn down even when initialization throws, and the exception still leaves the static
        // constructor.
        LanguageSupportCtor(&languageSupport);
        try
        {
            LanguageSupportInitialize(&languageSupport);
        }
        finally
        {
            LanguageSupportDtor(&languageSupport);
        }
    }

    /// <summary>
    /// Order is fixed: vtables marked done, the default domain set up, then the app-domain exit
    /// list set up between Started and Finished, so a throw there leaves perAppDomainProgress at
    /// Started. initializedFlag is already 1 when InitializeUninitializer runs.
    /// </summary>
    internal unsafe static void LanguageSupportInitializeCore(c.LanguageSupport* self)
    {
        vtablesProgress = c.Progress.Finished;
        InitializeDefaultAppDomain(self);
        perAppDomainProgress = c.Progress.Started;
        _initatexit_app_domain();
        perAppDomainProgress = c.Progress.Finished;
        initializationProgress = c.Progress.Finished;
        initializedFlag = 1;
        InitializeUninitializer(self);
    }

    internal static void InitializePerProcess()
    {
        perProcessProgress = c.Progress.Started;
        // Runs ahead of every other step here, RegisterAtExit included.
        _initatexit_m();
        EmptyInitializer01();
        EmptyInitializer02();
        EmptyInitializer03();
        EmptyInitializer04();
        EmptyInitializer05();
        EmptyInitializer06();
        EmptyInitializer07();
        EmptyInitializer08();
        EmptyInitializer09();
        EmptyInitializer10();
        EmptyInitializer11();
        EmptyInitializer12();
        EmptyInitializer13();
        EmptyInitializer14();
        EmptyInitializer15();
        EmptyInitializer16();
        EmptyInitializer17();
        EmptyInitializer18();
        EmptyInitializer19();
        EmptyInitializer20();
        EmptyInitializer21();
        EmptyInitializer22();
        EmptyInitializer23();
        // String support comes before image support, and RegisterAtExit, which registers
        // ImageStaticsDtor, comes after both.
        StringMgrInitialize();
        ImageInitialize();
        RegisterAtExit();
        perProcessInitialized = true;
        // perProcessProgress reaches Finished only when every call above has returned; an
        // exception leaves it at Started.
        perProcessProgress = c.Progress.Finished;
    }

    // The module has per-process initializers and no native start-up of its own.
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasPerProcessInitializers() => true;

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasNativeStartup() => false;

    internal unsafe static void CallUninitializeDefaultDomain()
    {
        UninitializeDefaultDomain(null);
    }

    /// <summary>
    /// Pins the three fixed-address statics and hands their addresses to _atexit_helper, returning
    /// its result unchanged; the list involved is the one _exit_callback runs.
    /// </summary>
    internal unsafe static int _atexit_m(delegate*<void> func)
    {
        fixed (uint* size = &__exit_list_size)
        fixed (void*** end = &__onexitend_m)
        fixed (void*** begin = &__onexitbegin_m)
        {
            return _atexit_helper(func, size, end, begin);
        }
    }

    internal unsafe static void _exit_callback()
    {
        fixed (void*** end = &__onexitend_m)
        fixed (void*** begin = &__onexitbegin_m)
        {
            RunExitList(begin, end);
        }
    }

    /// <summary>
    /// Like _exit_callback, but over the app-domain list held in __onexitbegin_app_domain and
    /// __onexitend_app_domain.
    /// </summary>
    internal unsafe static void _app_exit_callback()
    {
        fixed (void*** end = &__onexitend_app_domain)
        fixed (void*** begin = &__onexitbegin_app_domain)
        {
            RunExitList(begin, end);
        }
    }

    // Runs an exit list last-registered first, then frees it, so that it runs once.
    internal unsafe static void RunExitList(void*** beginSlot, void*** endSlot)
    {
        // A null begin means nothing was registered or the list already ran and was cleared; the
        // call then does nothing.
        if (*beginSlot == null)
        {
            return;
        }
        // Both slots hold encoded pointers; only the decoded values are walked.
        void** begin = (void**)DecodePointer(*beginSlot);
        void** end = (void**)DecodePointer(*endSlot);
        *beginSlot = null;
        *endSlot = null;
        // Both slots are nulled before any callback runs, so a callback or a second call that gets
        // here again finds an empty list. The walk goes from the end down: with A, B, C registered
        // in that order, end - begin is 3 and the calls run C, B, A.
        while (end > begin)
        {
            end--;
            ((delegate*<void>)*end)();
        }
        // The block is freed only after every entry ran; a callback that throws skips the rest and
        // this free.
        System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(begin));
    }

    /// <summary>
    /// Destroys count elements of size bytes each, last first: size 8 and count 3 call the
    /// destructor on ptr + 16, ptr + 8, ptr + 0; count 0 calls nothing.
    /// </summary>
    internal unsafe static void __ehvec_dtor(void* ptr, uint size, uint count, delegate*<void*, void> destructor)
    {
        while (count > 0)
        {
            count--;
            destructor((void*)((long)ptr + count * size));
        }
    }

    internal unsafe static void SetLockHandle(object value)
    {
        // GCHandle.Alloc makes a normal handle that keeps value alive until FreeLockHandle frees
        // it; lockHandle holds that handle as a raw pointer.
        lockHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
    }

    internal static object GetLockObject()
    {
        // Gives null when GetLockHandle yields no GCHandle.
        return GetLockHandle() is System.Runtime.InteropServices.GCHandle handle ? handle.Target : null;
    }

    internal unsafe static void FreeLockHandle()
    {
        if (GetLockHandle() is System.Runtime.InteropServices.GCHandle handle)
        {
            // lockHandle is cleared right after Free so it no longer names the freed handle.
            handle.Free();
            lockHandle = null;
        }
    }

    internal unsafe static void StringMgrStaticCtor()
    {
        fixed (ATL.CNilStringData* nil = &nilStringData)
        fixed (ATL.CAtlStringMgr* manager = &stringMgr)
        {
            // The nil data is constructed before it gets a manager, and the manager is given as
            // the interface StringMgrAsInterface returns.
            NilStringDataCtor(nil);
            NilStringDataSetManager(nil, StringMgrAsInterface(manager));
        }
    }

    internal unsafe static void InitGdiPlusStaticCtor()
    {
        fixed (ATL.CImage.CInitGDIPlus* init = &initGdiPlus)
        {
            InitGdiPlusCtor(init);
        }
    }

    internal unsafe static void DcCacheStaticCtor()
    {
        fixed (ATL.CImage.CDCCache* cache = &dcCache)
        {
            DcCacheCtor(cache);
        }
    }

    // RegisterAtExit registers it: destroys the CImage statics, last made first.
    internal unsafe static void ImageStaticsDtor()
    {
        fixed (ATL.CImage.CDCCache* cache = &dcCache)
        fixed (ATL.CImage.CInitGDIPlus* init = &initGdiPlus)
        {
            DcCacheDtor(cache);
            InitGdiPlusDtor(init);
        }
    }

    internal unsafe static CWnd* AfxGetMainWnd()
    {
        CWinThread* thread = AfxGetThread();
        // No current thread means no main window, so null; the read below can also give null when
        // the thread has none.
        if (thread == null)
        {
            return null;
        }
        // m_pMainWnd of the 32-bit CWinThread
        return *(CWnd**)((long)thread + 28);
    }

    // A dialog's message map with no entries of its own: its entry list is the end entry alone, and its base is CDialog's map.
    internal unsafe static AFX_MSGMAP* EmptyMessageMap()
    {
        // 32 zeroed bytes with 4-byte pointers, as in the 32-bit layout: +0 gets a native pointer
        // to CDialog's getter, +4 points at +8, and the zero bytes from +8 on are the entry list.
        // A block at 0x1000 holds the getter pointer at 0x1000 and the value 0x1008 at 0x1004.
        byte* map = (byte*)System.Runtime.InteropServices.Marshal.AllocHGlobal(32).ToPointer();
        memset(map, 0, 32u);
        *(System.IntPtr*)map = System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(dialogBaseMessageMap);
        *(byte**)((long)map + 4) = map + 8;
        return (AFX_MSGMAP*)map;
    }

    /// <summary>
    /// The same pointer on every call, made once by the static initializer.
    /// </summary>
    internal unsafe static AFX_MSGMAP* ResultDialogGetThisMessageMap()
    {
        return resultDialogMessageMap;
    }

    internal unsafe static AFX_MSGMAP* PeriodDialogGetThisMessageMap()
    {
        return periodDialogMessageMap;
    }

    internal unsafe static void ResultDialogDtor(CBokforAretsResultat* self)
    {
        // The combo box member at +176 is destroyed before the CDialog base at +0, the C++ order
        // of members before base.
        ComboBoxDtor((CComboBox*)((long)self + 176));
        DialogDtor((CDialog*)self);
    }

    internal unsafe static void PresenterDtor(CBokforAretsResultatPresenter* self)
    {
    }

    /// <summary>
    /// A vector of ushort: first at +0, last at +4, end of storage at +8. With room left, the value
    /// is built at last and last moves up by one; otherwise the storage grows, and a vector already
    /// at the maximum size throws.
    /// </summary>
    internal unsafe static void VectorEmplaceBack(std.bu* self, ushort* value)
    {
        ushort* last = *(ushort**)((long)self + 4);
        if (last != *(ushort**)((long)self + 8))
        {
            AllocatorConstruct((std.ch*)self, last, value);
            *(ushort**)((long)self + 4) = last + 1;
            return;
        }
        ushort* first = *(ushort**)self;
        uint size = (uint)(last - first);
        uint maxSize = AllocatorMaxSize((std.ch*)self);
        if (size == maxSize)
        {
            ThrowVectorTooLong();
        }
        // Growth is by half again, capped at the maximum, and at least to size + 1: capacity 4
        // grows to 6; capacity 1 gives 1 + 0 = 1, raised to 2; capacity 0 gives 0, raised to 1.
        uint capacity = VectorCapacity(self);
        // capacity > maxSize - capacity / 2 tests whether capacity + capacity / 2 would pass
        // maxSize without computing that sum, which could overflow.
        uint grown = capacity > maxSize - capacity / 2 ? maxSize : capacity + capacity / 2;
        if (grown < size + 1)
        {
            grown = size + 1;
        }
        ushort* block = AllocatorAllocate((std.ch*)self, grown);
        // The new element is built in the new block before the old ones move and the old block is
        // freed, so a value that points into the old storage is still readable when it is copied.
        AllocatorConstruct((std.ch*)self, block + size, value);
        UninitializedMove(first, last, block, (std.ch*)self);
        // The old block is released and its pointers nulled before all three are pointed at the
        // new block: last becomes block + size + 1 and end becomes block + grown.
        VectorTidy(self);
        *(ushort**)self = block;
        *(ushort**)((long)self + 4) = block + size + 1;
        *(ushort**)((long)self + 8) = block + grown;
    }

    internal unsafe static void VectorTidy(std.bu* self)
    {
        // ushort elements need no teardown, so only the storage is released.
        ReleaseVectorStorage((void**)self);
    }

    internal unsafe static void CoupleVectorTidy(std.bt* self)
    {
        // An empty vector (null first) has nothing to destroy; otherwise the range from first (+0)
        // to last (+4) is destroyed before the block is freed.
        if (*(int*)self != 0)
        {
            CoupleVectorDestroyRange(self, *(CValueCouple**)self, *(CValueCouple**)((long)self + 4));
        }
        ReleaseVectorStorage((void**)self);
    }

    // Frees a vector's block (first, last, end at +0, +4, +8) and nulls its three pointers.
    internal unsafe static void ReleaseVectorStorage(void** self)
    {
        void* block = *self;
        if (block == null)
        {
            return;
        }
        // The byte count spans the whole capacity, from first to end of storage, not just the used
        // part.
        uint bytes = (uint)((long)self[2] - (long)block);
        if (bytes >= 4096)
        {
            // Blocks of 4096 bytes or more are adjusted first; block and bytes are passed by
            // address, so delete gets whatever the adjustment leaves.
            AdjustManuallyVectorAligned(&block, &bytes);
        }
        delete(block, bytes);
        self[0] = null;
        self[1] = null;
        self[2] = null;
    }

    internal static void ThrowVectorTooLong()
    {
        throw new System.Runtime.InteropServices.SEHException("vector too long");
    }

    /// <summary>
    /// Header offsets: head +4, tail +8, count +12, free-node list +16, block chain +20, nodes per
    /// block +24. Nodes are 12 bytes: next +0, previous +4, value +8.
    /// </summary>
    internal unsafe static void ListAddTail(CUIntList* self, uint* newElement)
    {
        CUIntList.CNode** freeList = (CUIntList.CNode**)((long)self + 16);
        if (*freeList == null)
        {
            uint blockSize = *(uint*)((long)self + 24);
            CPlex* block = PlexCreate((CPlex**)((long)self + 20), blockSize, 12u);
            // An empty free list gets a new block of blockSize nodes, pushed from the last node
            // back so the first ends on top: with blockSize 10 the pushes run data + 108, 96 … 0,
            // leaving data + 0 as the next node taken.
            CUIntList.CNode* node = (CUIntList.CNode*)((long)PlexData(block) + (blockSize - 1) * 12);
            for (uint index = 0; index < blockSize; index++)
            {
                *(CUIntList.CNode**)node = *freeList;
                *freeList = node;
                node = (CUIntList.CNode*)((long)node - 12);
            }
        }
        // The top free node is popped, its first word (the next-free link) becoming the new
        // free-list head; it is then linked as the tail, with next null and previous the old tail.
        CUIntList.CNode* added = *freeList;
        *freeList = *(CUIntList.CNode**)added;
        CUIntList.CNode* tail = *(CUIntList.CNode**)((long)self + 8);
        *(CUIntList.CNode**)added = null;
        *(CUIntList.CNode**)((long)added + 4) = tail;
        *(uint*)((long)added + 8) = *newElement;
        *(int*)((long)self + 12) = *(int*)((long)self + 12) + 1;
        // When there is no tail, the list was empty, so the new node becomes the head as well.
        if (tail != null)
        {
            *(CUIntList.CNode**)tail = added;
        }
        else
        {
            *(CUIntList.CNode**)((long)self + 4) = added;
        }
        *(CUIntList.CNode**)((long)self + 8) = added;
    }

    // Nothing in the module says what these page commands do: each answers 0.
    internal unsafe static byte RedperCommand1(CPBAdmin_redper* self) => 0;

    internal unsafe static byte RedperCommand2(CPBAdmin_redper* self) => 0;

    internal unsafe static byte RedperCommand3(CPBAdmin_redper* self) => 0;

    internal unsafe static byte RedperCommand4(CPBAdmin_redper* self) => 0;

    internal unsafe static byte RedperCommand5(CPBAdmin_redper* self) => 0;

    internal unsafe static byte RekarCommand2(CPBAdmin_rekar* self) => 0;

    internal unsafe static byte RekarCommand4(CPBAdmin_rekar* self) => 0;

    internal unsafe static byte StartPageCommand(CPBAdmin_Startsida* self) => 0;
}
