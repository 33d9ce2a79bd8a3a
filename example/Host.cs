// The Edison program's part: sets up and reads the stand-in host (stubs/edison_host.c) and
// creates the module's pages and dialogs the way the program would. The example and the tests
// both use it.
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native edisonhost library's functions that configure the host and read back what
/// Module1 did to it, and builds Module1's pages, dialogs and presenter in raw memory from
/// Module1.@new. The page builders allocate a CPBAdmin of a given size, run AdminCtor on it, then
/// write subclass fields straight into fixed byte offsets past the base. The dialog builders
/// allocate and zero the memory, run DialogCtor, construct a CWnd at each control offset, and then
/// run the dialog's DoDataExchange with a CDataExchange made here. Nothing here frees what it
/// returns.
/// </summary>
internal static unsafe class Host
{
    /// <summary>
    /// Every DllImport below names this library, and the runtime adds the platform's prefix and
    /// suffix when it looks for the file.
    /// </summary>
    private const string Library = "edisonhost";

    [DllImport(Library)] internal static extern void host_set_main_window(CWnd* window);
    /// <summary>
    /// Returns nonzero when a message was waiting and fills the three out-pointers; Example.Posted
    /// treats zero as nothing posted.
    /// </summary>
    [DllImport(Library)] internal static extern int host_take_message(CWnd** window, uint* message, uint* wParam);
    [DllImport(Library)] internal static extern int host_dialog_result(CDialog* dialog);
    [DllImport(Library)] internal static extern int host_has_focus(CWnd* window);
    [DllImport(Library)] internal static extern int host_is_enabled(CWnd* window);
    [DllImport(Library)] internal static extern sbyte* host_combo_text(CWnd* window, int index);
    /// <summary>
    /// The three flags are passed as bytes, and the callers use only 0 and 1.
    /// </summary>
    [DllImport(Library)] internal static extern CRedovisningsperiod* host_period(byte closed, byte locked, byte reported);
    [DllImport(Library)] internal static extern void host_admin_answers(CPBAdmin* page, byte visible, byte enabled);
    [DllImport(Library)] internal static extern uint host_admin_asked_op(CPBAdmin* page);
    [DllImport(Library)] internal static extern uint host_admin_message(CPBAdmin* page);
    [DllImport(Library)] internal static extern tabell_str* host_admin_opened(CPBAdmin* page);
    [DllImport(Library)] internal static extern int host_admin_refreshes(CPBAdmin* page);
    [DllImport(Library)] internal static extern void* host_admin_refresh_arg(CPBAdmin* page);
    /// <summary>
    /// Returns the number of tab refreshes and writes the last hint through the pointer.
    /// </summary>
    [DllImport(Library)] internal static extern int host_tab_refreshes(int* hint);
    [DllImport(Library)] internal static extern tabell_str* host_table();
    [DllImport(Library)] internal static extern void host_table_state(tabell_str* table, int* open, int* autolock, int* closes);
    [DllImport(Library)] internal static extern void host_company_record(ushort record, byte present);
    [DllImport(Library)] internal static extern CPBSet* host_recordset();
    [DllImport(Library)] internal static extern void host_recordset_add(CPBSet* set, string text, int data);
    [DllImport(Library)] internal static extern CArchive* host_archive(CArchive* stored);

    /// <summary>
    /// Runs the base AdminCtor with a null second argument. The size must also cover any subclass
    /// fields the callers write afterwards: 136 for the start page, and 140 and 144 for the
    /// subclasses below, whose fields begin at byte 136.
    /// </summary>
    internal static CPBAdmin* CreatePage(uint size)
    {
        CPBAdmin* page = (CPBAdmin*)Module1.@new(size);
        Module1.AdminCtor(page, null);
        return page;
    }

    internal static CPBAdmin_redper* CreatePeriodsPage(CRedovisningsperiod* period)
    {
        CPBAdmin* page = CreatePage(140u);
        *(CRedovisningsperiod**)((long)page + 136) = period;
        return (CPBAdmin_redper*)page;
    }

    internal static CPBAdmin_rekar* CreateRegisterPage(tabell_str* table)
    {
        CPBAdmin* page = CreatePage(144u);
        *(tabell_str**)((long)page + 136) = table;
        *(byte*)((long)page + 140) = 1;
        return (CPBAdmin_rekar*)page;
    }

    // A dialog of `size` bytes with a CWnd constructed at each offset in `controls`; the callers bind them through the dialog's DoDataExchange.
    internal static CDialog* CreateDialog(uint size, uint template, params int[] controls)
    {
        CDialog* dialog = (CDialog*)Module1.@new(size);
        // Zeroing comes before DialogCtor, so any bytes that neither constructor writes, including
        // the control areas, start at zero.
        Module1.memset(dialog, 0, size);
        Module1.DialogCtor(dialog, template, null);
        foreach (int offset in controls)
        {
            // Offsets are counted from the dialog's first byte, for example 176 for the result
            // dialog's combo.
            Module1.WindowCtor((CWnd*)((long)dialog + offset));
        }
        return dialog;
    }

    internal static CDataExchange* DataExchange(CDialog* dialog)
    {
        // Only the first int (cleared) and the dialog pointer at byte 4 are set; the rest of the
        // 16 bytes stay as @new returned them.
        int* exchange = (int*)Module1.@new(16u);
        exchange[0] = 0;
        *(CDialog**)((long)exchange + 4) = dialog;
        return (CDataExchange*)exchange;
    }

    internal static CBokforAretsResultat* CreateResultDialog()
    {
        // 312 bytes with one control at 176. ResultCombo returns that same offset, so the two must
        // change together.
        CDialog* dialog = CreateDialog(312u, 2100u, 176);
        Module1.ResultDialogDoDataExchange((CBokforAretsResultat*)dialog, DataExchange(dialog));
        return (CBokforAretsResultat*)dialog;
    }

    // The view interface of a result dialog, at +168: the view's methods take this pointer.
    internal static CBokforAretsResultat* View(CBokforAretsResultat* dialog) => (CBokforAretsResultat*)((long)dialog + 168);

    /// <summary>
    /// Must match the control offset passed to CreateDialog in CreateResultDialog.
    /// </summary>
    internal static CWnd* ResultCombo(CBokforAretsResultat* dialog) => (CWnd*)((long)dialog + 176);

    internal static CLasUppRedovisningsperiod* CreatePeriodDialog()
    {
        // The single control sits at 168, which Example.PeriodDialog reads back as the edit
        // control.
        CDialog* dialog = CreateDialog(256u, 2101u, 168);
        Module1.PeriodDialogDoDataExchange((CLasUppRedovisningsperiod*)dialog, DataExchange(dialog));
        return (CLasUppRedovisningsperiod*)dialog;
    }

    internal static CBokforAretsResultatPresenter* CreatePresenter()
    {
        // The 28 bytes are zeroed before PresenterSetSystemData, so whatever that call does not
        // set stays zero.
        CBokforAretsResultatPresenter* presenter = (CBokforAretsResultatPresenter*)Module1.@new(28u);
        Module1.memset(presenter, 0, 28u);
        Module1.PresenterSetSystemData(presenter, Module1.TI_hemta_systemdata());
        return presenter;
    }

    internal static CPBSet* RecordSet(params (string Text, int Data)[] rows)
    {
        // Rows are added in the order given, and Example relies on that order for its combo
        // indices.
        CPBSet* set = host_recordset();
        foreach ((string text, int data) in rows)
        {
            host_recordset_add(set, text, data);
        }
        return set;
    }
}
