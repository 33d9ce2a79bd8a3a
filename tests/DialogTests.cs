/*
 * Drives the two dialogs, the presenter and a few helper types through Module1, using native
 * objects made by Host and reading their fields at raw 32-bit offsets. FilledResultDialog builds a
 * result dialog whose account combo holds two rows, and most tests start from it. FindCommand
 * walks a dialog's MFC message map chain to reach handlers the dialog inherits from its base. The
 * tests cover combo filling and selection, close results, focus, message maps, deletion flags, the
 * presenter's form fallback, value-couple copies and the fiscal year taken from system data.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class DialogTests
{
    /// <summary>
    /// Each call makes a new dialog and fills its combo with two rows whose item data is the
    /// account number, so index 1 holds 2091.
    /// </summary>
    private static CBokforAretsResultat* FilledResultDialog()
    {
        CBokforAretsResultat* dialog = Host.CreateResultDialog();
        Module1.ResultDialogFillCombo(Host.View(dialog), Host.RecordSet(("2099 Årets resultat", 2099), ("2091 Balanserad vinst", 2091)));
        return dialog;
    }

    [Fact]
    public void ResultDialogFillsTheAccountComboAndGivesTheSelectedAccount()
    {
        CBokforAretsResultat* dialog = FilledResultDialog();
        CComboBox* combo = (CComboBox*)Host.ResultCombo(dialog);
        Assert.Equal(2, Module1.ComboGetCount(combo));
        Assert.Equal("2091 Balanserad vinst", new string(Host.host_combo_text((CWnd*)combo, 1)));
        Assert.Equal(2091u, Module1.ComboGetItemData(combo, 1));
        Module1.ComboSetCurSel(combo, 1);
        // After index 1 is selected, the dialog reports that row's item data (2091), not the index
        // itself.
        Assert.Equal(2091, Module1.ResultDialogGetSelectedData(Host.View(dialog)));
    }

    [Fact]
    public void ResultDialogClosesWithYesNoAndOK()
    {
        // Each close call overwrites the dialog's stored result, so each assertion sees only the
        // code passed by the handler called just before it.
        CBokforAretsResultat* dialog = FilledResultDialog();
        Module1.ResultDialogCloseYes(Host.View(dialog));
        Assert.Equal(1034, Host.host_dialog_result((CDialog*)dialog));
        Module1.ResultDialogCloseNo(Host.View(dialog));
        Assert.Equal(1035, Host.host_dialog_result((CDialog*)dialog));
        Module1.ResultDialogOnOK(dialog);
        Assert.Equal(1, Host.host_dialog_result((CDialog*)dialog));
    }

    [Fact]
    public void ResultDialogFocusesAControlById()
    {
        CBokforAretsResultat* dialog = FilledResultDialog();
        Module1.ResultDialogFocusControl(Host.View(dialog), 1012);
        Assert.Equal(1, Host.host_has_focus(Host.ResultCombo(dialog)));
    }

    /// <summary>
    /// ThisCall passes the dialog pointer as the handler's this pointer, as a member function
    /// expects.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    private delegate void CommandHandler(CDialog* dialog);

    // The handler of command `id`, looked up as MFC does: in the map, then in each base map.
    private static CommandHandler FindCommand(AFX_MSGMAP* map, int id)
    {
        // A map's first field is its base-map getter; a null getter ends the chain, otherwise the
        // map it returns is searched next.
        for (; map != null; map = *(IntPtr*)map == IntPtr.Zero ? null : Marshal.GetDelegateForFunctionPointer<Module1.GetBaseMessageMap>(*(IntPtr*)map)())
        {
            // The entry table is the map's second field, each entry being six 4-byte fields
            // (message, code, id, last id, signature, handler), and the table ends at an entry
            // whose signature is 0.
            for (int* entry = *(int**)((long)map + 4); entry[4] != 0; entry += 6)
            {
                // The match uses message 0x111 and the first id field only, so the search finds
                // only handlers registered for exactly that id.
                if (entry[0] == 0x111 && entry[2] == id)
                {
                    // The sixth field is the handler's address, wrapped as a callable delegate.
                    return Marshal.GetDelegateForFunctionPointer<CommandHandler>(new IntPtr(entry[5]));
                }
            }
        }
        // Null when no map in the chain has an entry for the id.
        return null;
    }

    [Fact]
    public void DialogsGiveTheirOwnEmptyMessageMaps()
    {
        AFX_MSGMAP* result = Module1.ResultDialogGetMessageMap(FilledResultDialog());
        AFX_MSGMAP* period = Module1.PeriodDialogGetMessageMap(Host.CreatePeriodDialog());
        // The two dialog classes have distinct maps, but every instance of one class returns the
        // same map.
        Assert.True(result != period);
        Assert.True(result == Module1.ResultDialogGetMessageMap(FilledResultDialog()));
        // The first entry is already the all-zero end marker, so neither dialog adds handlers of
        // its own.
        int* entries = *(int**)((long)result + 4);
        for (int field = 0; field < 6; field++)
        {
            Assert.Equal(0, entries[field]);
        }
        // OK and Cancel are left to the base dialog's map.
        CBokforAretsResultat* dialog = FilledResultDialog();
        // Command 1 is found only after walking on to the base map, and running it sets result 1.
        FindCommand(result, 1)((CDialog*)dialog);
        Assert.Equal(1, Host.host_dialog_result((CDialog*)dialog));
        CLasUppRedovisningsperiod* periodDialog = Host.CreatePeriodDialog();
        FindCommand(period, 2)((CDialog*)periodDialog);
        Assert.Equal(2, Host.host_dialog_result((CDialog*)periodDialog));
    }

    [Fact]
    public void ScalarDeleteRunsTheDestructorsAndFreesOnlyWithFlag1()
    {
        CBokforAretsResultat* kept = FilledResultDialog();
        Module1.ResultDialogScalarDelete(kept, 0u);
        // With flag 0 the destructors run but the memory stays allocated, so the fields at these
        // offsets read 0 yet can still be read.
        Assert.Equal(0, *(int*)((long)kept + 176 + 32));
        Assert.Equal(0, *(int*)((long)kept + 32));
        CBokforAretsResultat* destroyed = FilledResultDialog();
        Module1.ResultDialogDestroy(destroyed);
        Assert.Equal(0, *(int*)((long)destroyed + 176 + 32));
        // Flag 1 also frees the object; 5 is another value with the low bit set, and it is called
        // here only to show it completes.
        Module1.ResultDialogScalarDelete(FilledResultDialog(), 1u);
        Module1.ResultDialogScalarDelete(FilledResultDialog(), 5u);
        CBokforAretsResultatPresenter* presenter = Host.CreatePresenter();
        Module1.PresenterSetForm(presenter, 3);
        // Without the free bit the presenter pointer is returned and the object stays readable, so
        // its form is still 3.
        Assert.True(Module1.PresenterScalarDelete(presenter, 0u) == presenter);
        Assert.Equal(3, Module1.PresenterGetForm(presenter));
        Module1.PresenterScalarDelete(presenter, 1u);
    }

    [Fact]
    public void PresenterFormIsTheSystemDefaultUntilOneIsSet()
    {
        // Offset 100 of the shared system data holds the default form that a presenter falls back
        // to until one is set.
        ushort* defaultForm = (ushort*)((long)Module1.TI_hemta_systemdata() + 100);
        *defaultForm = 7;
        CBokforAretsResultatPresenter* presenter = Host.CreatePresenter();
        Assert.Equal(7, Module1.PresenterGetForm(presenter));
        // Once set, the form no longer follows later changes to the default, as the change to 9
        // shows.
        Module1.PresenterSetForm(presenter, 3);
        *defaultForm = 9;
        Assert.Equal(3, Module1.PresenterGetForm(presenter));
    }

    [Fact]
    public void UnlockPeriodDialogFocusesItsEditAfterInit()
    {
        CLasUppRedovisningsperiod* dialog = Host.CreatePeriodDialog();
        // Init returns 0, which in MFC means the dialog set the focus itself, here on the edit
        // embedded at offset 168.
        Assert.Equal(0, Module1.PeriodDialogOnInitDialog(dialog));
        Assert.Equal(1, Host.host_has_focus((CWnd*)((long)dialog + 168)));
        // Looking up control 1005 yields that same embedded edit rather than a separate window.
        Assert.True(Module1.WindowGetDlgItem((CWnd*)dialog, 1005) == (CWnd*)((long)dialog + 168));
    }

    [Fact]
    public void SelectByDataSelectsTheMatchingItemAndLeavesTheSelectionWhenNoneMatches()
    {
        CWnd* combo = Host.ResultCombo(FilledResultDialog());
        Module1.ComboSelectByData((CPBCombo*)combo, 2091);
        Assert.Equal(1, Module1.ComboGetCurSel((CComboBox*)combo));
        Assert.Equal(2091, Module1.ComboGetSelectedData((CPBCombo*)combo));
        // 1930 matches no item, so the earlier selection of index 1 is kept.
        Module1.ComboSelectByData((CPBCombo*)combo, 1930);
        Assert.Equal(1, Module1.ComboGetCurSel((CComboBox*)combo));
        Module1.ComboResetContent((CComboBox*)combo);
        // An empty combo has nothing to match, so the selection stays at -1.
        Module1.ComboSelectByData((CPBCombo*)combo, 2091);
        Assert.Equal(-1, Module1.ComboGetCurSel((CComboBox*)combo));
    }

    [Fact]
    public void ComboWrappersAddSetAndEnable()
    {
        CWnd* combo = Host.ResultCombo(Host.CreateResultDialog());
        // The trailing NUL makes the bytes a C string, and fixed pins them during the native call.
        fixed (byte* text = System.Text.Encoding.UTF8.GetBytes("1930 Bank\0"))
        {
            // On an empty combo the first string added lands at index 0.
            Assert.Equal(0, Module1.ComboAddString((CComboBox*)combo, (sbyte*)text));
        }
        Module1.ComboSetItemData((CComboBox*)combo, 0, 1930u);
        Assert.Equal(1930u, Module1.ComboGetItemData((CComboBox*)combo, 0));
        Module1.WindowDisable(combo);
        Assert.Equal(0, Host.host_is_enabled(combo));
        Module1.WindowEnable(combo);
        Assert.Equal(1, Host.host_is_enabled(combo));
    }

    [Fact]
    public void ValueCouplesCopyTheirIntAndString()
    {
        // A value couple is 8 bytes: an int at offset 0 and a string pointer at offset 4.
        CValueCouple* source = (CValueCouple*)Module1.@new(8u);
        *(int*)source = 42;
        fixed (byte* text = System.Text.Encoding.UTF8.GetBytes("Bokslut\0"))
        {
            Module1.StringCtor((ATL.bv*)((long)source + 4), (sbyte*)text);
        }
        // The vector is three pointers (first, last, end of storage), set by hand further down.
        std.bt* vector = (std.bt*)Module1.@new(12u);
        CValueCouple* first = (CValueCouple*)Module1.AllocateBytes(16u);
        Module1.ValueCoupleCopyConstruct(first, source);
        // The second slot is copy-constructed with 42 and then assigned once the source holds 7,
        // so the two slots end up as 42 and 7.
        Module1.ValueCoupleCopyConstruct((CValueCouple*)((long)first + 8), source);
        *(int*)((long)source) = 7;
        Module1.ValueCoupleAssign((CValueCouple*)((long)first + 8), source);
        *(CValueCouple**)vector = first;
        *(CValueCouple**)((long)vector + 4) = (CValueCouple*)((long)first + 16);
        *(CValueCouple**)((long)vector + 8) = (CValueCouple*)((long)first + 16);
        Assert.Equal(2u, Module1.CoupleVectorSize(vector));
        Assert.Equal(42, *(int*)Module1.CoupleVectorAt(vector, 0));
        Assert.Equal(7, *(int*)Module1.CoupleVectorAt(vector, 1));
        // The assigned string has the same text as the source but its own buffer pointer.
        Assert.True(Module1.StringEquals((ATL.bv*)((long)Module1.CoupleVectorAt(vector, 1) + 4), (sbyte*)*(sbyte**)((long)source + 4)));
        Assert.NotEqual(*(int*)((long)source + 4), *(int*)((long)Module1.CoupleVectorAt(vector, 1) + 4));
        // Destroying the second slot clears its string pointer at offset 12 = 8 + 4.
        Module1.CoupleVectorDestroyRange(vector, (CValueCouple*)((long)first + 8), (CValueCouple*)((long)first + 16));
        Assert.Equal(0, *(int*)((long)first + 12));
        *(CValueCouple**)((long)vector + 4) = (CValueCouple*)((long)first + 8);
        // The last pointer was moved back so the vector no longer counts the already-destroyed
        // slot; after destruction all three pointers read 0.
        Module1.CoupleVectorDestroy(vector);
        Assert.Equal((0, 0, 0), (*(int*)vector, *(int*)((long)vector + 4), *(int*)((long)vector + 8)));
    }

    [Fact]
    public void FiscalYearIsBuiltFromSystemData()
    {
        // Offsets 42 and 44 of system data become the period's two 16-bit fields, in that order.
        SYSTEMDATA* systemData = Module1.TI_hemta_systemdata();
        *(ushort*)((long)systemData + 42) = 5;
        *(ushort*)((long)systemData + 44) = 4;
        Potens.Period* year = (Potens.Period*)Module1.@new(4u);
        Module1.SystemDataGetFiscalYear(systemData, year);
        Assert.Equal((5, 4), (*(ushort*)year, *(ushort*)((long)year + 2)));
    }
}
