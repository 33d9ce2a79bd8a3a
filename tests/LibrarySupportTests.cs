/*
 * Exercises the runtime and library support code in Module1: module start-up and exit lists, the
 * shared lock's reference count, archive serialization, a growing vector, linked lists, an ATL
 * array, COM strings and variants, moves of handles and registry keys, critical sections, heaps,
 * the nil string data, window-module init and GDI+ wrappers. Objects are built in zeroed native
 * blocks from Zeroed, and their fields are set and read at raw 32-bit offsets. The exit test
 * records callback order in the static list ran.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class LibrarySupportTests
{
    /// <summary>
    /// The code WinModuleInit is expected to return for a null block or a wrong size field.
    /// </summary>
    private const int InvalidArg = unchecked((int)0x80070057);

    /// <summary>
    /// Collects callback names so the exit test can check the order they ran in.
    /// </summary>
    private static readonly List<string> ran = new List<string>();

    private static void First() => ran.Add("first");

    private static void Second() => ran.Add("second");

    private static void AppDomainExit() => ran.Add("app domain");

    /// <summary>
    /// Allocates size bytes with the module's new and clears them, so pointer and count fields
    /// start at 0.
    /// </summary>
    private static T* Zeroed<T>(uint size) where T : unmanaged
    {
        void* block = Module1.@new(size);
        Module1.memset(block, 0, size);
        return (T*)block;
    }

    /// <summary>
    /// Copies text into an ANSI C string in unmanaged memory for the native calls.
    /// </summary>
    private static sbyte* Ansi(string text) => (sbyte*)Marshal.StringToHGlobalAnsi(text).ToPointer();

    /// <summary>
    /// Direct GDI+ calls start the library, create a native string format and read its flags,
    /// independently of Module1.
    /// </summary>
    [DllImport("gdiplus.dll")] private static extern int GdiplusStartup(uint* token, uint* input, void* output);
    [DllImport("gdiplus.dll")] private static extern int GdipCreateStringFormat(int flags, int language, Gdiplus.GpStringFormat** format);
    [DllImport("gdiplus.dll")] private static extern int GdipGetStringFormatFlags(Gdiplus.GpStringFormat* format, int* flags);

    [Fact]
    public void ModuleStartsAndRunsItsExitFunctionsInReverseOrderOnce()
    {
        // Module start-up has already completed before any test runs, so both progress markers
        // read Finished.
        Assert.Equal(1, Module1.initializedFlag);
        Assert.Equal(c.Progress.Finished, Module1.perProcessProgress);
        Assert.Equal(c.Progress.Finished, Module1.perAppDomainProgress);
        // Both functions go on the process exit list, each call returning 0.
        Assert.Equal(0, Module1._atexit_m(&First));
        Assert.Equal(0, Module1._atexit_m(&Second));
        fixed (uint* size = &Module1.__exit_list_size_app_domain)
        fixed (void*** end = &Module1.__onexitend_app_domain)
        fixed (void*** begin = &Module1.__onexitbegin_app_domain)
        {
            // AppDomainExit goes on the app-domain list through the helper, which is given that
            // list's size, end and begin fields.
            Assert.Equal(0, Module1._atexit_helper(&AppDomainExit, size, end, begin));
        }
        // The domain is unloaded twice, yet the final list shows "app domain" only once.
        Module1.OnDomainUnload(null, System.EventArgs.Empty);
        Module1.OnDomainUnload(null, System.EventArgs.Empty);
        // Process exit then runs Second before First, the reverse of the order they were
        // registered in.
        Module1._exit_callback();
        Assert.Equal(new[] { "app domain", "second", "first" }, ran);
    }

    [Fact]
    public void LockIsTakenWhileReferencedAndGoneWhenReleased()
    {
        // The reference count held since module start must be positive for the lock to exist.
        int references = Module1.lockRefCount;
        Assert.True(references > 0);
        Assert.True(Module1.TryEnterLock());
        Assert.True(System.Threading.Monitor.IsEntered(Module1.GetLockObject()));
        Assert.True(Module1.TryExitLock());
        // Releasing every reference tears the lock down, after which it cannot be entered.
        for (int count = 0; count < references; count++)
        {
            Module1.ReleaseLock();
        }
        Assert.False(Module1.IsLockInitialized());
        Assert.False(Module1.TryEnterLock());
        // Adding the same number of references back recreates the lock for any test that runs
        // afterwards.
        for (int count = 0; count < references; count++)
        {
            Module1.AddLockRef();
        }
        Assert.True(Module1.IsLockInitialized());
    }

    [Fact]
    public void SerializeElementsWritesAndReadsBack()
    {
        // A null source gives a storing archive, and passing that archive back gives a loading one
        // over the written data.
        CArchive* storing = Host.host_archive(null);
        Assert.Equal(1, Module1.ArchiveIsStoring(storing));
        // 4000000000 is above int.MaxValue, so the round trip also checks that values stay
        // unsigned.
        uint[] values = { 7u, 4000000000u, 12u };
        fixed (uint* elements = values)
        {
            Module1.SerializeElements(storing, elements, 3);
        }
        CArchive* loading = Host.host_archive(storing);
        Assert.Equal(0, Module1.ArchiveIsStoring(loading));
        uint[] read = new uint[3];
        fixed (uint* elements = read)
        {
            Module1.SerializeElements(loading, elements, 3);
        }
        Assert.Equal(values, read);
        uint first;
        // A fresh loading archive reads just the first 4 bytes, which hold 7.
        Module1.ArchiveEnsureRead(Host.host_archive(storing), &first, 4u);
        Assert.Equal(7u, first);
    }

    [Fact]
    public void VectorGrowsPastItsCapacityInOrderAndIsFreedEmpty()
    {
        // Three zeroed pointers (first, last, end) make an empty vector.
        std.bu* vector = Module1.VectorConstruct(Zeroed<std.bu>(12u));
        uint capacity = 0;
        int growths = 0;
        for (ushort value = 0; value < 3000; value++)
        {
            Module1.VectorPushBack(vector, &value);
            // Each capacity change must grow by at least half again, e.g. from 100 to at least
            // 150.
            if (Module1.VectorCapacity(vector) != capacity)
            {
                Assert.True(Module1.VectorCapacity(vector) >= capacity + capacity / 2);
                capacity = Module1.VectorCapacity(vector);
                growths++;
            }
        }
        Assert.True(growths > 10);
        Assert.True(capacity * 2 >= 4096);
        ushort* first = *(ushort**)vector;
        // The last pointer minus the first, in ushort units, is the element count, and the values
        // must keep push order.
        Assert.Equal(3000, *(ushort**)((long)vector + 4) - first);
        for (int index = 0; index < 3000; index++)
        {
            Assert.Equal(index, first[index]);
        }
        Module1.VectorDestroy(vector);
        // Destroying frees the storage and resets all three pointers to 0.
        Assert.Equal((0, 0, 0), (*(int*)vector, *(int*)((long)vector + 4), *(int*)((long)vector + 8)));
    }

    [Fact]
    public void ListAddTailAppendsAListWhichWalksAndEmpties()
    {
        // Each list is a zeroed 28-byte block with 10 written at offset 24 before use; offset 12
        // is read as the element count.
        CUIntList* source = Zeroed<CUIntList>(28u), target = Zeroed<CUIntList>(28u);
        *(int*)((long)source + 24) = 10;
        *(int*)((long)target + 24) = 10;
        for (uint value = 1; value <= 25; value++)
        {
            // Values 1 to 3 go to target and 4 to 25 to source, so appending source to target
            // gives 1 to 25 in order.
            Module1.ListAddTail(value <= 3 ? target : source, &value);
        }
        // Appending the whole source list adds its 22 values after target's 3, for a count of 25.
        Module1.ListAddTail(target, source);
        Assert.Equal(25, *(int*)((long)target + 12));
        __POSITION* position = Module1.ListGetHeadPosition(target);
        for (uint expected = 1; expected <= 25; expected++)
        {
            Assert.Equal(expected, *Module1.ListGetNext(target, &position));
        }
        // After the tail, GetNext moves the position to null.
        Assert.True(position == null);
        Module1.ListRemoveAll(target);
        Assert.True(Module1.ListGetHeadPosition(target) == null);
        Assert.Equal(0, *(int*)((long)target + 12));
    }

    [Fact]
    public void SimpleArrayGivesItsElementsAndEmpties()
    {
        // The array's fields are a data pointer, a size at offset 4 and a second count at offset
        // 8, filled by hand with 10, 20 and 30.
        ATL.kx* array = Module1.ArrayCtor(Zeroed<ATL.kx>(12u));
        ushort* data = (ushort*)Module1.@new(6u);
        data[0] = 10;
        data[1] = 20;
        data[2] = 30;
        *(ushort**)array = data;
        *(int*)((long)array + 4) = 3;
        *(int*)((long)array + 8) = 3;
        Assert.Equal(3, Module1.ArrayGetSize(array));
        Assert.Equal(30, *Module1.ArrayElementAt(array, 2));
        // RemoveAll leaves the size at 0 and clears the data pointer.
        Module1.ArrayRemoveAll(array);
        Assert.Equal(0, Module1.ArrayGetSize(array));
        Assert.Equal(0, *(int*)array);
    }

    [Fact]
    public void ComStringsAndVariantsCopyAndAnEmptyBstrStaysEmpty()
    {
        ATL.CComBSTR* source = Zeroed<ATL.CComBSTR>(4u), copy = Zeroed<ATL.CComBSTR>(4u);
        *(char**)source = Module1.SysAllocStringByteLen(Ansi("Bokslut"), 7u);
        // The BSTR holds 7 bytes rather than 7 characters, so the copy is measured with
        // SysStringByteLen.
        Module1.ComBstrCopyConstruct(copy, source);
        // Copying allocates a new BSTR holding the same bytes.
        Assert.True(*(char**)copy != *(char**)source);
        Assert.Equal(7u, Module1.SysStringByteLen(*(char**)copy));
        Assert.Equal("Bokslut", new string((sbyte*)*(char**)copy, 0, 7));
        Assert.False(Module1.ComBstrIsEmpty(copy));
        *(char**)source = null;
        // Copying a null BSTR gives an empty one.
        Module1.ComBstrCopyConstruct(copy, source);
        Assert.True(Module1.ComBstrIsEmpty(copy));

        ATL.CComVariant* variant = Zeroed<ATL.CComVariant>(16u), variantCopy = Zeroed<ATL.CComVariant>(16u);
        *(short*)variant = 8;
        *(char**)((long)variant + 8) = Module1.SysAllocStringByteLen(Ansi("2099"), 4u);
        // Type 8 is VT_BSTR with its string at offset 8, and copying it allocates a new BSTR of
        // the same length.
        Module1.ComVariantCopyConstruct(variantCopy, variant);
        Assert.Equal(8, *(short*)variantCopy);
        Assert.Equal(4u, Module1.SysStringByteLen(*(char**)((long)variantCopy + 8)));
        Assert.True(*(int*)((long)variantCopy + 8) != *(int*)((long)variant + 8));
        _variant_t* number = Zeroed<_variant_t>(16u), numberCopy = Zeroed<_variant_t>(16u);
        *(short*)number = 3;
        *(int*)((long)number + 8) = 2091;
        // Type 3 is VT_I4, so the int at offset 8 is copied as a plain value.
        Module1.VariantCopyConstruct(numberCopy, number);
        Assert.Equal((3, 2091), (*(short*)numberCopy, *(int*)((long)numberCopy + 8)));
    }

    [Fact]
    public void HandlesAndKeysMoveOwnershipAndLeaveTheSourceEmpty()
    {
        ATL.CHandle* source = Zeroed<ATL.CHandle>(4u), target = Zeroed<ATL.CHandle>(4u);
        // A move transfers the handle value and zeroes the source, leaving a single owner.
        Module1.HandleAttach(source, (void*)1234);
        Module1.HandleMoveConstruct(target, source);
        Assert.Equal((0, 1234), (*(int*)source, *(int*)target));
        Assert.True(Module1.HandleDetach(target) == (void*)1234);
        Assert.Equal(0, *(int*)target);

        // A 12-byte key has its handle at offset 0 and a second field at offset 4; the move copies
        // both and clears both in the source.
        ATL.CRegKey* key = Zeroed<ATL.CRegKey>(12u), moved = Zeroed<ATL.CRegKey>(12u);
        Module1.RegKeyAttach(key, (HKEY__*)77);
        *(int*)((long)key + 4) = 0x20019;
        Module1.RegKeyMoveConstruct(moved, key);
        Assert.Equal((0, 0), (*(int*)key, *(int*)((long)key + 4)));
        Assert.Equal((77, 0x20019), (*(int*)moved, *(int*)((long)moved + 4)));
        Assert.True(Module1.RegKeyDetach(moved) == (HKEY__*)77);
        Assert.Equal(0, *(int*)moved);
    }

    [Fact]
    public void CriticalSectionsHeapsAndModulesWork()
    {
        // Init returns 0 on success, and Term also returns 0 after a balanced enter and leave.
        ATL.CComCriticalSection* section = Module1.CriticalSectionCtor((ATL.CComCriticalSection*)Module1.@new(24u));
        Assert.Equal(0, Module1.CriticalSectionInit(section));
        Module1.EnterCriticalSection((_RTL_CRITICAL_SECTION*)section);
        Module1.LeaveCriticalSection((_RTL_CRITICAL_SECTION*)section);
        Assert.Equal(0, Module1.CriticalSectionTerm(section));

        ATL.CWin32Heap* heap = Zeroed<ATL.CWin32Heap>(8u);
        *(void**)((long)heap + 4) = Module1.GetProcessHeap();
        // The heap handle lives at offset 4; the process heap is used here.
        byte* block = (byte*)Module1.HeapAllocate(heap, 100u);
        block[99] = 1;
        // The size reported is the requested 100, and the write to block[99] touched the last
        // requested byte.
        Assert.Equal(100u, Module1.HeapGetSize(heap, block));
        Module1.HeapFreeBlock(heap, block);
        // The test expects freeing null to return without effect.
        Module1.HeapFreeBlock(heap, null);

        fixed (ATL.CNilStringData* nil = &Module1.nilStringData)
        fixed (ATL.CAtlStringMgr* manager = &Module1.stringMgr)
        {
            // The nil string data points back to the shared string manager and holds 2 at offset
            // 12.
            Assert.True(*(void**)nil == manager);
            Assert.Equal(2, *(int*)((long)nil + 12));
        }
    }

    [Fact]
    public void WinModuleInitTakesOnly44Bytes()
    {
        // Null and a size field of 40 are both refused; the block is accepted once its first field
        // is 44.
        Assert.Equal(InvalidArg, Module1.WinModuleInit(null));
        ATL._ATL_WIN_MODULE70* module = Zeroed<ATL._ATL_WIN_MODULE70>(44u);
        *(int*)module = 40;
        Assert.Equal(InvalidArg, Module1.WinModuleInit(module));
        *(int*)module = 44;
        *(int*)((long)module + 28) = 5;
        // The 5 placed at offset 28 shows that Init clears that field.
        Assert.Equal(0, Module1.WinModuleInit(module));
        Assert.Equal(0, *(int*)((long)module + 28));
    }

    [Fact]
    public void GdiPlusStringFormatClonesAndStatusKeepsAnError()
    {
        uint token;
        // The startup input has 1 in its first field and zero in the rest.
        uint* input = stackalloc uint[4] { 1u, 0u, 0u, 0u };
        Assert.Equal(0, GdiplusStartup(&token, input, null));
        Gdiplus.GpStringFormat* format;
        // Flags 0x1000 are given to the original and must be read back from the clone.
        Assert.Equal(0, GdipCreateStringFormat(0x1000, 0, &format));
        Gdiplus.StringFormat* source = Zeroed<Gdiplus.StringFormat>(8u), copy = Zeroed<Gdiplus.StringFormat>(8u);
        *(Gdiplus.GpStringFormat**)source = format;
        // The clone must be a new native format, with status 0 stored at offset 4.
        Module1.StringFormatCopy(copy, source);
        Assert.Equal(0, *(int*)((long)copy + 4));
        Gdiplus.GpStringFormat* cloned = *(Gdiplus.GpStringFormat**)copy;
        Assert.True(cloned != null && cloned != format);
        int flags;
        GdipGetStringFormatFlags(cloned, &flags);
        Assert.Equal(0x1000, flags);

        Gdiplus.GraphicsPath* path = Zeroed<Gdiplus.GraphicsPath>(8u);
        // The first error is kept: setting Ok afterwards returns Ok, but the stored status stays
        // 2.
        Module1.GraphicsPathSetStatus(path, (Gdiplus.Status)2);
        Assert.Equal(Gdiplus.Status.Ok, Module1.GraphicsPathSetStatus(path, Gdiplus.Status.Ok));
        Assert.Equal(2, *(int*)((long)path + 4));

        // A new GDI+ init object reads 0 at offset 32, and releasing it after the token is stored
        // clears the token field.
        ATL.CImage.CInitGDIPlus* init = Module1.InitGdiPlusCtor(Zeroed<ATL.CImage.CInitGDIPlus>(36u));
        Assert.Equal(0, *(int*)((long)init + 32));
        *(uint*)init = token;
        Module1.InitGdiPlusReleaseGdiPlus(init);
        Assert.Equal(0, *(int*)init);
        // A new DC cache reads 0 at offsets 0 and 12 before it is destroyed.
        ATL.CImage.CDCCache* cache = Module1.DcCacheCtor((ATL.CImage.CDCCache*)Module1.@new(16u));
        Assert.Equal((0, 0), (*(int*)cache, *(int*)((long)cache + 12)));
        Module1.DcCacheDtor(cache);
    }
}
