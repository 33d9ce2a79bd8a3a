/*
 * xUnit tests that build admin pages through Host, call Module1's command handlers and state
 * checks on them, then read back what Host recorded: posted messages, tab refreshes, opened
 * tables, message numbers and refresh arguments. Each test makes its own pages, but the main
 * window, message queue, refresh counter and system data are shared, so tests compare against a
 * reading taken first or restore what they change.
 */
using Xunit;

// The stand-in host's state (system data, focus, posted messages) is shared by all tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class AdminPageTests
{
    /// <summary>
    /// Five consecutive command ids, 53265 to 53269; the other ops used below (53257, 53258, 53300)
    /// fall outside this set.
    /// </summary>
    private const uint Unlock = 53265, Lock = 53266, Report = 53267, Close = 53268, Reopen = 53269;

    /// <summary>
    /// The flags are bytes with 1 as set; locked and reported default to 0.
    /// </summary>
    private static CPBAdmin_redper* PeriodsPage(byte closed, byte locked = 0, byte reported = 0)
        => Host.CreatePeriodsPage(Host.host_period(closed, locked, reported));

    private static CWnd* MainWindow()
    {
        // A dialog made the main window, so tests can match a posted message's target against it.
        CWnd* main = (CWnd*)Host.CreateDialog(256u, 1u);
        Host.host_set_main_window(main);
        return main;
    }

    private static (long Window, uint Message, uint WParam)? TakePosted()
    {
        CWnd* window;
        uint message, wParam;
        // Takes one message per call and gives null once none is left.
        return Host.host_take_message(&window, &message, &wParam) != 0 ? ((long)window, message, wParam) : null;
    }

    [Fact]
    public void ClosePeriodClosesItAndTellsTheMainWindow()
    {
        CWnd* main = MainWindow();
        CPBAdmin_redper* page = PeriodsPage(closed: 0);
        byte result;
        Module1.RedperInvokeClosePeriod((CPBAdmin*)page, &result);
        Assert.Equal(1, result);
        // The page keeps its period's pointer at +136.
        Assert.True(Module1.PeriodIsClosed(*(CRedovisningsperiod**)((long)page + 136)));
        var posted = TakePosted().Value;
        Assert.Equal((long)main, posted.Window);
        Assert.Equal((273u, 53296u), (posted.Message, posted.WParam));
        // Exactly one message was posted.
        Assert.Null(TakePosted());
    }

    [Fact]
    public void ReopenPeriodReopensItAndTellsTheMainWindow()
    {
        CWnd* main = MainWindow();
        CPBAdmin_redper* page = PeriodsPage(closed: 1);
        byte result;
        Module1.RedperInvokeReopenPeriod((CPBAdmin*)page, &result);
        Assert.Equal(1, result);
        Assert.False(Module1.PeriodIsClosed(*(CRedovisningsperiod**)((long)page + 136)));
        var posted = TakePosted().Value;
        Assert.Equal((long)main, posted.Window);
        Assert.Equal((273u, 53296u), (posted.Message, posted.WParam));
    }

    [Fact]
    public void RefreshTabsRefreshesTheTabManager()
    {
        int hint;
        // The counter is shared, so it is checked against the value read first, each refresh
        // adding one.
        int before = Host.host_tab_refreshes(&hint);
        byte result;
        Module1.RedperInvokeRefreshTabs((CPBAdmin*)PeriodsPage(0), &result);
        Assert.Equal(1, result);
        Assert.Equal(before + 1, Host.host_tab_refreshes(&hint));
        // The period page refreshes with hint 4, the register page below with hint 0.
        Assert.Equal(4, hint);
        Module1.RekarInvokeRefreshTabs((CPBAdmin*)Host.CreateRegisterPage(Host.host_table()), &result);
        Assert.Equal(1, result);
        Assert.Equal(before + 2, Host.host_tab_refreshes(&hint));
        Assert.Equal(0, hint);
    }

    [Fact]
    public void PeriodCommandsShowOnlyAtFocus4AndByPeriodState()
    {
        CPBAdmin_redper* open = PeriodsPage(closed: 0, locked: 0), closedLocked = PeriodsPage(closed: 1, locked: 1);
        // At focus 4 the open, unlocked period shows Unlock and Close, the closed, locked one Lock
        // and Reopen; focus 0 or op 53257 shows nothing.
        Assert.Equal((true, false, true, false), (Module1.RedperIsCommandVisible(open, Unlock, 4), Module1.RedperIsCommandVisible(open, Lock, 4),
            Module1.RedperIsCommandVisible(open, Close, 4), Module1.RedperIsCommandVisible(open, Reopen, 4)));
        Assert.Equal((false, true, false, true), (Module1.RedperIsCommandVisible(closedLocked, Unlock, 4), Module1.RedperIsCommandVisible(closedLocked, Lock, 4),
            Module1.RedperIsCommandVisible(closedLocked, Close, 4), Module1.RedperIsCommandVisible(closedLocked, Reopen, 4)));
        Assert.False(Module1.RedperIsCommandVisible(open, Unlock, 0));
        Assert.False(Module1.RedperIsCommandVisible(closedLocked, Reopen, 0));
        Assert.False(Module1.RedperIsCommandVisible(open, 53257, 4));
    }

    [Fact]
    public void PeriodCommandsAreEnabledByPeriodState()
    {
        CPBAdmin_redper* open = PeriodsPage(0), closedLocked = PeriodsPage(1, 1), reported = PeriodsPage(0, 0, 1);
        Assert.Equal((true, false, true, true, false), (Module1.RedperIsCommandEnabled(open, Unlock, 0), Module1.RedperIsCommandEnabled(open, Lock, 0),
            Module1.RedperIsCommandEnabled(open, Report, 0), Module1.RedperIsCommandEnabled(open, Close, 0), Module1.RedperIsCommandEnabled(open, Reopen, 0)));
        Assert.Equal((false, true, false, false, true), (Module1.RedperIsCommandEnabled(closedLocked, Unlock, 0), Module1.RedperIsCommandEnabled(closedLocked, Lock, 0),
            Module1.RedperIsCommandEnabled(closedLocked, Report, 0), Module1.RedperIsCommandEnabled(closedLocked, Close, 0), Module1.RedperIsCommandEnabled(closedLocked, Reopen, 0)));
        Assert.False(Module1.RedperIsCommandEnabled(reported, Report, 0));
    }

    [Fact]
    public void ReadOnlySystemDataDisablesEveryCommand()
    {
        // System data holds a ushort mode at +52; mode 4 disables every op, and the finally sets
        // it back to 0 so later tests see the normal mode.
        ushort* mode = (ushort*)((long)Module1.TI_hemta_systemdata() + 52);
        CPBAdmin_redper* page = PeriodsPage(0);
        Host.host_admin_answers((CPBAdmin*)page, 1, 1);
        *mode = 4;
        try
        {
            foreach (uint op in new uint[] { Unlock, Report, Close, 53300 })
            {
                Assert.False(Module1.RedperIsCommandEnabled(page, op, 4));
            }
        }
        finally
        {
            *mode = 0;
        }
        // With the mode back at 0 the same page enables Unlock again, so the false results above
        // came from the mode.
        Assert.True(Module1.RedperIsCommandEnabled(page, Unlock, 4));
    }

    [Fact]
    public void OtherOpsFallToTheBasePage()
    {
        CPBAdmin_redper* page = PeriodsPage(0);
        Host.host_admin_answers((CPBAdmin*)page, 1, 0);
        Assert.True(Module1.RedperIsCommandVisible(page, 53258, 4));
        // The base page records the last op it was asked about, showing each op reached it.
        Assert.Equal(53258u, Host.host_admin_asked_op((CPBAdmin*)page));
        Assert.True(Module1.RedperIsCommandVisible(page, 53267, 0));
        Assert.Equal(53267u, Host.host_admin_asked_op((CPBAdmin*)page));
        Assert.False(Module1.RedperIsCommandEnabled(page, 53257, 4));
        Assert.Equal(53257u, Host.host_admin_asked_op((CPBAdmin*)page));
    }

    [Fact]
    public void OpenCompanyOpensThePageTableWhenRecord2IsThere()
    {
        Host.host_company_record(2, 1);
        tabell_str* table = Host.host_table();
        CPBAdmin_rekar* page = Host.CreateRegisterPage(table);
        byte result;
        Module1.RekarInvokeOpenCompany((CPBAdmin*)page, &result);
        Assert.True(Host.host_admin_opened((CPBAdmin*)page) == table);
        Assert.Equal(0u, Host.host_admin_message((CPBAdmin*)page));
    }

    [Fact]
    public void OpenCompanyWithRecord2MissingShowsMessage86AndOpensNothing()
    {
        Host.host_company_record(2, 0);
        CPBAdmin_rekar* page = Host.CreateRegisterPage(Host.host_table());
        byte result;
        Module1.RekarInvokeOpenCompany((CPBAdmin*)page, &result);
        Assert.Equal(0, result);
        Assert.Equal(86u, Host.host_admin_message((CPBAdmin*)page));
        Assert.True(Host.host_admin_opened((CPBAdmin*)page) == null);
    }

    [Fact]
    public void RefreshClearsTheFlagAndRefreshesTheBasePage()
    {
        CPBAdmin_rekar* page = Host.CreateRegisterPage(Host.host_table());
        byte result;
        Module1.RekarInvokeRefresh((CPBAdmin*)page, &result);
        Assert.Equal(1, result);
        // The flag at +140 is cleared, and its address is what the base page's refresh received.
        Assert.Equal(0, *(byte*)((long)page + 140));
        Assert.Equal(1, Host.host_admin_refreshes((CPBAdmin*)page));
        Assert.True(Host.host_admin_refresh_arg((CPBAdmin*)page) == (void*)((long)page + 140));
    }

    [Fact]
    public void CloseEndsAutolockClosesTheTableOnceAndHandsBackNothing()
    {
        tabell_str* table = Host.host_table();
        CPBAdmin_rekar* page = Host.CreateRegisterPage(table);
        tabell_str* handed;
        Module1.RekarGetTable((CPBAdmin*)page, &handed);
        Assert.True(handed == table);
        Module1.RekarClose(page);
        // The second RekarClose does not close the table again: the close count stays at 1.
        Module1.RekarClose(page);
        int open, autolock, closes;
        Host.host_table_state(table, &open, &autolock, &closes);
        Assert.Equal((0, 0, 1), (open, autolock, closes));
        Module1.RekarGetTable((CPBAdmin*)page, &handed);
        Assert.True(handed == null);
    }

    [Fact]
    public void StartPageIconIsTheComputedIconOfIndex31()
    {
        CPBAdmin* page = Host.CreatePage(136u);
        // The page's icon equals SidBereknaIkon for index 31 with 0.
        Assert.Equal(Module1.SidBereknaIkon((IKON_INDEX)31, 0u), Module1.StartPageGetIcon((CPBAdmin_Startsida*)page));
    }
}
