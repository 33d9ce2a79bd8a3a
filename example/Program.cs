// Plays the Edison program's part: sets up the stand-in host, creates Module1's pages and
// dialogs, calls their handlers and prints what came back.
using System;

/// <summary>
/// Drives Module1's pages, dialogs, presenter and fiscal-year query one after another and prints
/// what each handler returned and what the host recorded. Main first registers a 256-byte dialog as
/// the main window, because the periods page posts messages there and Posted collects them after
/// each command. Each section then builds its object through Host, calls Module1 entry points, and
/// reads state back through host_ queries or fixed byte offsets. Handlers report their outcome by
/// writing a byte through a pointer rather than by returning it.
/// </summary>
internal static unsafe class Example
{
    private static void Main()
    {
        // IntPtr.Size times 8 prints 32 or 64, which shows the pointer size the fixed offsets ran
        // under.
        Console.WriteLine($"module started: initializedFlag {Module1.initializedFlag}, {IntPtr.Size * 8}-bit process");
        CWnd* mainWindow = (CWnd*)Host.CreateDialog(256u, 1u);
        // Set before the periods pages run, so any message they post has a target window.
        Host.host_set_main_window(mainWindow);

        // The three flags are closed, locked and reported, each 0 or 1 here.
        PeriodsPage("open period", Host.host_period(0, 0, 0), mainWindow);
        PeriodsPage("closed, locked and reported period", Host.host_period(1, 1, 1), mainWindow);
        RegisterPage(false);
        RegisterPage(true);

        // 136 bytes is the base size with no extra fields, which is enough for the start page.
        CPBAdmin* start = Host.CreatePage(136u);
        Console.WriteLine($"start page: icon {Module1.StartPageGetIcon((CPBAdmin_Startsida*)start)}");

        ResultDialog();
        Presenter();
        PeriodDialog();
        ValueCouples();
    }

    private static void PeriodsPage(string name, CRedovisningsperiod* period, CWnd* mainWindow)
    {
        CPBAdmin_redper* page = Host.CreatePeriodsPage(period);
        Console.WriteLine($"periods page, {name}:");
        // Each op is queried for visibility with focus arguments 4 and 0, and for enablement with
        // 4, so the output shows whether the answer depends on that argument.
        foreach (uint op in new uint[] { 53257, 53265, 53266, 53267, 53268, 53269 })
        {
            Console.WriteLine($"  op {op}: visible at focus 4/0 {Module1.RedperIsCommandVisible(page, op, 4)}/{Module1.RedperIsCommandVisible(page, op, 0)}, enabled {Module1.RedperIsCommandEnabled(page, op, 4)}");
        }
        byte result;
        Module1.RedperInvokeClosePeriod((CPBAdmin*)page, &result);
        // Posted takes one message per call, so calling it right after each command ties any
        // posted message to that command.
        Console.WriteLine($"  close: {result}, closed {Module1.PeriodIsClosed(period)}, {Posted()}");
        Module1.RedperInvokeReopenPeriod((CPBAdmin*)page, &result);
        Console.WriteLine($"  reopen: {result}, closed {Module1.PeriodIsClosed(period)}, {Posted()}");
        Module1.RedperInvokeRefreshTabs((CPBAdmin*)page, &result);
        int hint;
        // Only the hint is returned through the pointer; the count comes back as the return value.
        int refreshes = Host.host_tab_refreshes(&hint);
        Console.WriteLine($"  refresh tabs: {result}, tab manager refreshed {refreshes} times, last hint {hint}");
    }

    private static string Posted()
    {
        CWnd* window;
        uint message, wParam;
        // The window out-value is filled but not printed.
        return Host.host_take_message(&window, &message, &wParam) != 0 ? $"posted {message} {wParam} to the main window" : "nothing posted";
    }

    private static void RegisterPage(bool companyRecord)
    {
        // Record 2 is set present or missing before the page opens the company, so the two calls
        // in Main cover both cases.
        Host.host_company_record(2, companyRecord ? (byte)1 : (byte)0);
        tabell_str* table = Host.host_table();
        CPBAdmin_rekar* page = Host.CreateRegisterPage(table);
        Console.WriteLine($"register page, company record 2 {(companyRecord ? "present" : "missing")}:");
        byte result;
        Module1.RekarInvokeOpenCompany((CPBAdmin*)page, &result);
        // True when the table the base recorded as opened is the page's own table at byte 136.
        bool openedOwn = Host.host_admin_opened((CPBAdmin*)page) == table;
        Console.WriteLine($"  open company: {result}, opened its table {openedOwn}, message {Host.host_admin_message((CPBAdmin*)page)}");
        Module1.RekarInvokeRefresh((CPBAdmin*)page, &result);
        // Byte 140 starts at 1, so printing it after refresh shows whether refresh changed it.
        Console.WriteLine($"  refresh: {result}, flag {*(byte*)((long)page + 140)}, base refreshed {Host.host_admin_refreshes((CPBAdmin*)page)} times");
        Module1.RekarInvokeRefreshTabs((CPBAdmin*)page, &result);
        int hint;
        // The count is discarded here; only the hint is printed.
        Host.host_tab_refreshes(&hint);
        Console.WriteLine($"  refresh tabs: {result}, hint {hint}");
        tabell_str* handed;
        Module1.RekarGetTable((CPBAdmin*)page, &handed);
        Console.WriteLine($"  table handed back: {handed == table}");
        // Close runs twice so that host_table_state's close count shows whether a repeated close
        // reaches the table again, and the int at byte 136 shows what Close left in the pointer.
        Module1.RekarClose(page);
        Module1.RekarClose(page);
        int open, autolock, closes;
        Host.host_table_state(table, &open, &autolock, &closes);
        Console.WriteLine($"  closed twice: open {open}, autolock {autolock}, closed {closes} time(s), table at +136 {*(int*)((long)page + 136)}");
    }

    private static void ResultDialog()
    {
        CBokforAretsResultat* dialog = Host.CreateResultDialog();
        CBokforAretsResultat* view = Host.View(dialog);
        CWnd* combo = Host.ResultCombo(dialog);
        // Takes the view pointer at +168, not the dialog itself. The two rows give indices 0 and 1
        // with data 2099 and 2091.
        Module1.ResultDialogFillCombo(view, Host.RecordSet(("2099 Årets resultat", 2099), ("2091 Balanserad vinst", 2091)));
        Console.WriteLine($"result dialog: combo filled with {Module1.ComboGetCount((CComboBox*)combo)} accounts:");
        for (int index = 0; index < Module1.ComboGetCount((CComboBox*)combo); index++)
        {
            Console.WriteLine($"  {new string(Host.host_combo_text(combo, index))} (data {Module1.ComboGetItemData((CComboBox*)combo, index)})");
        }
        // Selects by item data rather than by index; 2091 is the data of the second row added.
        Module1.ComboSelectByData((CPBCombo*)combo, 2091);
        Console.WriteLine($"  selected by data 2091: selected data {Module1.ResultDialogGetSelectedData(view)}");
        Module1.ResultDialogFocusControl(view, 1012);
        Console.WriteLine($"  focus on control 1012: combo has focus {Host.host_has_focus(combo) != 0}");
        // The same dialog is closed three times, and each read shows only the latest result.
        Module1.ResultDialogCloseYes(view);
        Console.WriteLine($"  Yes closes with {Host.host_dialog_result((CDialog*)dialog)}");
        Module1.ResultDialogCloseNo(view);
        Console.WriteLine($"  No closes with {Host.host_dialog_result((CDialog*)dialog)}");
        Module1.ResultDialogOnOK(dialog);
        Console.WriteLine($"  OK closes with {Host.host_dialog_result((CDialog*)dialog)}");
        Module1.ResultDialogDestroy(dialog);
        // Reads the int at byte 32 of the combo and prints gone when destroy left it at zero.
        Console.WriteLine($"  destroyed: combo window {(*(int*)((long)combo + 32) == 0 ? "gone" : "left")}");
    }

    private static void Presenter()
    {
        *(ushort*)((long)Module1.TI_hemta_systemdata() + 100) = 7;
        CBokforAretsResultatPresenter* presenter = Host.CreatePresenter();
        Console.WriteLine($"presenter: form {Module1.PresenterGetForm(presenter)} (system data default)");
        Module1.PresenterSetForm(presenter, 3);
        Console.WriteLine($"  form {Module1.PresenterGetForm(presenter)} after SetForm(3)");
        // The presenter is not used after this call.
        Module1.PresenterScalarDelete(presenter, 1u);
    }

    private static void PeriodDialog()
    {
        CLasUppRedovisningsperiod* dialog = Host.CreatePeriodDialog();
        int answer = Module1.PeriodDialogOnInitDialog(dialog);
        // Offset 168 matches the control that CreatePeriodDialog constructed.
        CWnd* edit = (CWnd*)((long)dialog + 168);
        Console.WriteLine($"unlock-period dialog: OnInitDialog {answer}, edit 1005 has focus {Host.host_has_focus(edit) != 0}");
    }

    private static void ValueCouples()
    {
        SYSTEMDATA* systemData = Module1.TI_hemta_systemdata();
        *(ushort*)((long)systemData + 42) = 1;
        *(ushort*)((long)systemData + 44) = 12;
        Potens.Period* year = (Potens.Period*)Module1.@new(4u);
        Module1.SystemDataGetFiscalYear(systemData, year);
        Console.WriteLine($"fiscal year: months {*(ushort*)year} to {*(ushort*)((long)year + 2)}");
    }
}
