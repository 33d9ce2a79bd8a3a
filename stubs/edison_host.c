/* Stand-in for the Edison host: the Edison program's native side (MFC windows, dialogs and
 * combo boxes, CString, the admin pages' base class, periods, tables, the tab manager,
 * archives, plexes) and the few Win32 (KERNEL32, USER32, GDI32, OLEAUT32) functions that
 * Module1 calls. It is not Edison, MFC or Windows: it keeps just enough state, with Module1's
 * 32-bit layouts (HWND at +32 of a CWnd, a CString is 4 bytes), for the module to run, and
 * the host_* functions let the example and the tests play the Edison program's part.
 * Host errors print what was raised and abort, as an uncaught native exception would. */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#if defined(__i386__)
#define THISCALL __attribute__((thiscall))
#define STDCALL __attribute__((stdcall))
#else
#define THISCALL
#define STDCALL
#endif
#define EXPORT __attribute__((visibility("default")))

typedef uint8_t u8;
typedef uint16_t u16;
typedef uint32_t u32;

static void raise_host_error(const char *what, long code)
{
    fprintf(stderr, "host error: %s (%ld)\n", what, code);
    abort();
}

/* ---- windows: a CWnd holds its HWND at +32 ---- */
typedef struct window {
    int id;
    int enabled;
    int result;               /* EndDialog's code, -1 while the dialog runs */
    struct window *parent, *children, *next;
    void *cwnd;               /* the CWnd bound to this window */
    int count, selected;      /* combo box: items, their data and the selection */
    char **texts;
    int *data;
} window;

#define HWND_OF(cwnd) (*(window **)((char *)(cwnd) + 32))

static window *focus;

static window *window_new(int id, window *parent)
{
    window *w = calloc(1, sizeof *w);
    w->id = id;
    w->enabled = 1;
    w->result = -1;
    w->selected = -1;
    w->parent = parent;
    if (parent) {
        w->next = parent->children;
        parent->children = w;
    }
    return w;
}

static void combo_reset(window *w)
{
    for (int i = 0; i < w->count; i++)
        free(w->texts[i]);
    free(w->texts);
    free(w->data);
    w->texts = NULL;
    w->data = NULL;
    w->count = 0;
    w->selected = -1;
}

static void window_destroy(window *w)
{
    while (w->children) {
        window *child = w->children;
        w->children = child->next;
        window_destroy(child);
    }
    if (focus == w)
        focus = NULL;
    if (w->cwnd)
        HWND_OF(w->cwnd) = NULL;
    combo_reset(w);
    free(w);
}

/* A dialog made from a template holds every control of it; this stand-in has no template,
 * so it makes the control the first time it is asked for. */
static window *dlg_item(window *dialog, int id)
{
    for (window *w = dialog->children; w; w = w->next)
        if (w->id == id)
            return w;
    return window_new(id, dialog);
}

EXPORT void *THISCALL WindowCtor(void *self)
{
    HWND_OF(self) = NULL;
    return self;
}

EXPORT void THISCALL ComboBoxDtor(void *self)
{
    window *w = HWND_OF(self);
    if (w)
        w->cwnd = NULL;
    HWND_OF(self) = NULL;
}

EXPORT void *THISCALL DialogCtor(void *self, u32 template_id, void *parent)
{
    (void)parent;
    HWND_OF(self) = window_new((int)template_id, NULL);
    HWND_OF(self)->cwnd = self;
    return self;
}

EXPORT void THISCALL DialogDtor(void *self)
{
    if (HWND_OF(self))
        window_destroy(HWND_OF(self));
}

EXPORT int THISCALL DialogCreate(void *self, const char *template_name, void *parent)
{
    (void)template_name;
    (void)parent;
    return HWND_OF(self) != NULL;
}

EXPORT void THISCALL DialogEndDialog(void *self, int result)
{
    HWND_OF(self)->result = result;
}

EXPORT void THISCALL DialogOnOK(void *self)
{
    DialogEndDialog(self, 1 /* IDOK */);
}

EXPORT void THISCALL DialogOnCancel(void *self)
{
    DialogEndDialog(self, 2 /* IDCANCEL */);
}

/* CDialog's message map (32-bit AFX_MSGMAP and AFX_MSGMAP_ENTRY): the commands it handles
 * itself; CWnd's map, its own base, is not stood in. A signature of 0 ends a map. */
typedef struct { u32 message, code, id, last_id, signature; void *handler; } msgmap_entry;
static const msgmap_entry dialog_entries[] = {
    { 0x111 /* WM_COMMAND */, 0, 1 /* IDOK */, 1, 1, (void *)DialogOnOK },
    { 0x111, 0, 2 /* IDCANCEL */, 2, 1, (void *)DialogOnCancel },
    { 0 }
};
static const struct { void *get_base_map; const msgmap_entry *entries; } dialog_map = { NULL, dialog_entries };
EXPORT const void *STDCALL DialogGetThisMessageMap(void) { return &dialog_map; }

EXPORT int THISCALL DialogOnInitDialog(void *self)
{
    (void)self;
    return 1;
}

/* CDataExchange: m_bSaveAndValidate at +0, the dialog at +4 */
EXPORT void STDCALL DDX_Control(void *dx, int id, void *control)
{
    window *w = dlg_item(HWND_OF(*(void **)((char *)dx + 4)), id);
    w->cwnd = control;
    HWND_OF(control) = w;
}

EXPORT void *THISCALL WindowGetDlgItem(void *self, int id)
{
    window *w = dlg_item(HWND_OF(self), id);
    if (!w->cwnd) { /* a temporary CWnd, as CWnd::FromHandle makes */
        w->cwnd = calloc(1, 36);
        HWND_OF(w->cwnd) = w;
    }
    return w->cwnd;
}

EXPORT void *THISCALL WindowSetFocus(void *self)
{
    window *previous = focus;
    focus = HWND_OF(self);
    return previous ? previous->cwnd : NULL;
}

EXPORT int STDCALL EnableWindow(window *w, int enable)
{
    int was_disabled = !w->enabled;
    w->enabled = enable != 0;
    return was_disabled;
}

EXPORT int STDCALL SendMessageA(window *w, u32 message, u32 wparam, int lparam)
{
    int index = (int)wparam;
    switch (message) {
    case 323: /* CB_ADDSTRING */
        w->texts = realloc(w->texts, (w->count + 1) * sizeof *w->texts);
        w->data = realloc(w->data, (w->count + 1) * sizeof *w->data);
        w->texts[w->count] = strdup((const char *)(intptr_t)lparam);
        w->data[w->count] = 0;
        return w->count++;
    case 326: /* CB_GETCOUNT */
        return w->count;
    case 327: /* CB_GETCURSEL */
        return w->selected;
    case 331: /* CB_RESETCONTENT */
        combo_reset(w);
        return 0;
    case 334: /* CB_SETCURSEL */
        w->selected = index >= 0 && index < w->count ? index : -1;
        return w->selected;
    case 336: /* CB_GETITEMDATA */
        return index >= 0 && index < w->count ? w->data[index] : -1;
    case 337: /* CB_SETITEMDATA */
        if (index < 0 || index >= w->count)
            return -1;
        w->data[index] = lparam;
        return 1;
    }
    return 0;
}

/* ---- posted messages and the thread's main window ---- */
typedef struct posted { window *w; u32 message, wparam; int lparam; } posted;
static posted queue[64];
static int queued;

EXPORT int STDCALL PostMessageA(window *w, u32 message, u32 wparam, int lparam)
{
    if (queued == 64)
        return 0;
    queue[queued++] = (posted){w, message, wparam, lparam};
    return 1;
}

static void *thread_object[16]; /* CWinThread: m_pMainWnd at +28 */

EXPORT void *STDCALL AfxGetThread(void)
{
    return thread_object;
}

/* ---- CString: 4 bytes, the pointer to its characters ---- */
#define STR(s) (*(char **)(s))

EXPORT void *THISCALL StringCtor(void *self) { STR(self) = strdup(""); return self; }
EXPORT void *THISCALL StringCtor2(void *self, const char *text) { STR(self) = strdup(text ? text : ""); return self; }
EXPORT void *THISCALL StringCtor3(void *self, void *other) { STR(self) = strdup(STR(other)); return self; }
EXPORT void *THISCALL StringCtor4(void *self, void *manager) { (void)manager; return StringCtor(self); }
EXPORT void THISCALL StringDtor(void *self) { free(STR(self)); STR(self) = NULL; }
EXPORT int THISCALL StringCompare(void *self, const char *text) { return strcmp(STR(self), text); }

EXPORT void *THISCALL StringAssign2(void *self, const char *text)
{
    char *copy = strdup(text ? text : "");
    free(STR(self));
    STR(self) = copy;
    return self;
}

EXPORT void *THISCALL StringAssign(void *self, void *other) { return StringAssign2(self, STR(other)); }

/* CValueCouple: int at 0, CString at +4 */
EXPORT void THISCALL ValueCoupleDtor(void *self) { StringDtor((char *)self + 4); }

/* ---- system data, periods, the fiscal year ---- */
static u8 systemdata[256];

EXPORT void *TI_hemta_systemdata(void) { return systemdata; }

/* Potens::Period: first and last month, a ushort each */
EXPORT void *THISCALL PeriodCtor(void *self, u16 first, u16 last)
{
    ((u16 *)self)[0] = first;
    ((u16 *)self)[1] = last;
    return self;
}

typedef struct period { u8 closed, locked, reported; } period;

EXPORT void THISCALL PeriodClose(period *p) { p->closed = 1; }
EXPORT void THISCALL PeriodReopen(period *p) { p->closed = 0; }
EXPORT u8 THISCALL PeriodIsClosed(period *p) { return p->closed; }
EXPORT u8 THISCALL PeriodIsLocked(period *p) { return p->locked; }
EXPORT u8 THISCALL PeriodIsReported(period *p) { return p->reported; }

/* ---- the admin pages' base class CPBAdmin (its first 136 bytes) ---- */
typedef struct admin {
    void *vtable;
    void *message_map;
    u8 visible, enabled;      /* the base page's answers */
    u32 asked_op;             /* the last op it was asked about */
    u32 message;              /* the last message it showed */
    void *opened;             /* the last record it opened */
    int refreshes;
    void *refresh_arg;
} admin;

static const char admin_class[] = "CPBAdmin", dialog_class[] = "CDialog";

EXPORT void *THISCALL AdminCtor(admin *self, void *message_map)
{
    memset(self, 0, 136);
    self->message_map = message_map;
    return self;
}

EXPORT void THISCALL AdminDtor(admin *self) { self->vtable = NULL; }
EXPORT const void *STDCALL AdminGetThisClass(void) { return admin_class; }
EXPORT const void *STDCALL DialogGetThisClass(void) { return dialog_class; }
EXPORT u8 THISCALL AdminIsCommandVisible(admin *self, u32 op, int focus) { (void)focus; self->asked_op = op; return self->visible; }
EXPORT u8 THISCALL AdminIsCommandEnabled(admin *self, u32 op, int focus) { (void)focus; self->asked_op = op; return self->enabled; }
EXPORT u32 THISCALL AdminShowMessage(admin *self, u32 message) { self->message = message; return 1; }
EXPORT void THISCALL AdminShowMessage2(admin *self, u32 message, const char *a, const char *b) { (void)a; (void)b; self->message = message; }
EXPORT u8 THISCALL AdminOpenRecord(admin *self, void *table) { self->opened = table; return 1; }
EXPORT void THISCALL AdminRefresh(admin *self, void *arg) { self->refreshes++; self->refresh_arg = arg; }

/* ---- the tab manager ---- */
typedef struct tab_manager { int refreshes; u8 all; int hint; } tab_manager;
static tab_manager tabs;

EXPORT tab_manager *HemtaRekarHanterare(void) { return &tabs; }

EXPORT void THISCALL TabManagerRefresh(tab_manager *self, u8 all, int hint)
{
    self->refreshes++;
    self->all = all;
    self->hint = hint;
}

/* ---- Potens tables ---- */
typedef struct table { int open, autolock, closes, current; u8 present[64]; } table;
static table companies;

EXPORT table *TI_hemta_foretagsreg(void) { return &companies; }
EXPORT void TA_avsluta_autolas(table *t) { t->autolock = 0; }
EXPORT void TA_steng(table *t) { t->open = 0; t->closes++; }

EXPORT int TA_las_post(table *t, u16 record)
{
    if (record >= 64 || !t->present[record])
        return 1; /* no such record */
    t->current = record;
    return 0;
}

/* ---- the icon of a start page: icons are numbered from 300 by index ---- */
EXPORT u32 SidBereknaIkon(int index, u32 flags) { return 300 + (u32)index + flags; }

/* ---- record sets for PBLaddaCombobox: rows of text and item data ---- */
typedef struct recordset { int count; char *texts[32]; int data[32]; } recordset;

EXPORT void PBLaddaCombobox(void *combo, recordset *set, void *selected)
{
    (void)selected;
    window *w = HWND_OF(combo);
    SendMessageA(w, 331, 0, 0);
    for (int i = 0; i < set->count; i++)
        SendMessageA(w, 337, (u32)SendMessageA(w, 323, 0, (int)(intptr_t)set->texts[i]), set->data[i]);
}

/* ---- CArchive over a memory buffer: m_nMode at +24 (bit 0: loading) ---- */
typedef struct archive { u8 head[24]; u32 mode; u8 *buffer; u32 size, position; } archive;

EXPORT u32 THISCALL ArchiveRead(archive *ar, void *data, u32 count)
{
    u32 left = ar->size - ar->position;
    if (count > left)
        count = left;
    memcpy(data, ar->buffer + ar->position, count);
    ar->position += count;
    return count;
}

EXPORT void THISCALL ArchiveWrite(archive *ar, const void *data, u32 count)
{
    ar->buffer = realloc(ar->buffer, ar->size + count);
    memcpy(ar->buffer + ar->size, data, count);
    ar->size += count;
}

/* ---- CPlex: the next block at +0, data from +8 ---- */
EXPORT void *STDCALL PlexCreate(void **head, u32 count, u32 element_size)
{
    void **block = malloc(8 + count * element_size);
    block[0] = *head;
    *head = block;
    return block;
}

EXPORT void THISCALL PlexFreeDataChain(void **block)
{
    while (block) {
        void **next = block[0];
        free(block);
        block = next;
    }
}

/* ---- KERNEL32 ---- */
EXPORT void *EncodePointer(void *p) { return (void *)((uintptr_t)p ^ 0x5a3c96e1u); }
EXPORT void *DecodePointer(void *p) { return (void *)((uintptr_t)p ^ 0x5a3c96e1u); }

static __thread u32 last_error;

EXPORT u32 STDCALL GetLastError(void) { return last_error; }

/* a CRITICAL_SECTION is 24 bytes on 32-bit Windows, as a pthread mutex is on 32-bit Linux */
_Static_assert(sizeof(pthread_mutex_t) <= 24, "a critical section holds a mutex");

EXPORT int InitializeCriticalSectionEx(pthread_mutex_t *cs, u32 spin, u32 flags)
{
    (void)spin;
    (void)flags;
    pthread_mutexattr_t attributes;
    pthread_mutexattr_init(&attributes);
    pthread_mutexattr_settype(&attributes, PTHREAD_MUTEX_RECURSIVE);
    last_error = (u32)pthread_mutex_init(cs, &attributes);
    pthread_mutexattr_destroy(&attributes);
    return last_error == 0;
}

EXPORT void STDCALL EnterCriticalSection(pthread_mutex_t *cs) { pthread_mutex_lock(cs); }
EXPORT void STDCALL LeaveCriticalSection(pthread_mutex_t *cs) { pthread_mutex_unlock(cs); }
EXPORT void STDCALL DeleteCriticalSection(pthread_mutex_t *cs) { pthread_mutex_destroy(cs); }

/* a heap block keeps its size in the 8 bytes before it */
static int process_heap;

EXPORT void *STDCALL GetProcessHeap(void) { return &process_heap; }

EXPORT void *STDCALL HeapAlloc(void *heap, u32 flags, u32 size)
{
    (void)heap;
    u32 *block = (flags & 8 /* HEAP_ZERO_MEMORY */) ? calloc(1, size + 8) : malloc(size + 8);
    if (!block)
        return NULL;
    block[0] = size;
    return block + 2;
}

EXPORT u32 STDCALL HeapSize(void *heap, u32 flags, void *p) { (void)heap; (void)flags; return ((u32 *)p)[-2]; }
EXPORT int STDCALL HeapFree(void *heap, u32 flags, void *p) { (void)heap; (void)flags; free((u32 *)p - 2); return 1; }

EXPORT void STDCALL RaiseException(u32 code, u32 flags, u32 count, const u32 *arguments)
{
    (void)flags;
    (void)count;
    (void)arguments;
    raise_host_error("RaiseException", (long)code);
}

/* ---- OLEAUT32: a BSTR has its byte length in the 4 bytes before it ---- */
EXPORT char *STDCALL SysAllocStringByteLen(const char *text, u32 length)
{
    u32 *block = calloc(1, length + 4 + 2);
    if (!block)
        return NULL;
    block[0] = length;
    if (text)
        memcpy(block + 1, text, length);
    return (char *)(block + 1);
}

EXPORT u32 STDCALL SysStringByteLen(const char *bstr) { return bstr ? ((const u32 *)bstr)[-1] : 0; }

/* VARIANT: vt at +0, the value from +8, 16 bytes */
EXPORT void STDCALL VariantInit(u16 *variant) { variant[0] = 0; }

EXPORT int STDCALL VariantCopy(u8 *target, const u8 *source)
{
    memcpy(target, source, 16);
    if (*(const u16 *)source == 8 /* VT_BSTR */) {
        const char *bstr = *(char *const *)(source + 8);
        *(char **)(target + 8) = bstr ? SysAllocStringByteLen(bstr, SysStringByteLen(bstr)) : NULL;
    }
    return 0;
}

/* ---- GDI32: this stand-in keeps no device contexts ---- */
EXPORT int STDCALL DeleteDC(void *dc) { return dc != NULL; }

/* ---- C++ runtime and MFC errors ---- */
static __thread void *current_exception, *current_exception_context;

EXPORT void **__current_exception(void) { return &current_exception; }
EXPORT void **__current_exception_context(void) { return &current_exception_context; }
EXPORT void _cexit(void) { fflush(NULL); }
EXPORT void __ExceptionPtrCopy(void *target, const void *source) { memcpy(target, source, 8); }
EXPORT void __ExceptionPtrDestroy(void *p) { memset(p, 0, 8); }
EXPORT void terminate(void) { raise_host_error("terminate", 0); }
EXPORT void _invalid_parameter_noinfo_noreturn(void) { raise_host_error("invalid parameter", 0); }
EXPORT void _com_issue_error(int hr) { raise_host_error("_com_issue_error", hr); }
EXPORT void STDCALL AfxThrowArchiveException(int cause, const char *name) { (void)name; raise_host_error("CArchiveException", cause); }
EXPORT void STDCALL AfxThrowMemoryException(void) { raise_host_error("CMemoryException", 0); }
EXPORT void STDCALL AfxThrowOleException(int hr) { raise_host_error("COleException", hr); }
EXPORT void STDCALL AfxThrowInvalidArgException(void) { raise_host_error("CInvalidArgException", 0); }

/* ---- the Edison program's part: set up the host's state and read it ---- */
EXPORT void host_set_main_window(void *cwnd) { thread_object[7] = cwnd; }

EXPORT int host_take_message(void **cwnd, u32 *message, u32 *wparam)
{
    if (queued == 0)
        return 0;
    *cwnd = queue[0].w ? queue[0].w->cwnd : NULL;
    *message = queue[0].message;
    *wparam = queue[0].wparam;
    memmove(queue, queue + 1, --queued * sizeof *queue);
    return 1;
}

EXPORT int host_dialog_result(void *dialog) { return HWND_OF(dialog)->result; }
EXPORT int host_has_focus(void *cwnd) { return focus != NULL && focus == HWND_OF(cwnd); }
EXPORT int host_is_enabled(void *cwnd) { return HWND_OF(cwnd)->enabled; }
EXPORT const char *host_combo_text(void *cwnd, int index) { return HWND_OF(cwnd)->texts[index]; }

EXPORT period *host_period(u8 closed, u8 locked, u8 reported)
{
    period *p = calloc(1, sizeof *p);
    *p = (period){closed, locked, reported};
    return p;
}

EXPORT void host_admin_answers(admin *page, u8 visible, u8 enabled) { page->visible = visible; page->enabled = enabled; }
EXPORT u32 host_admin_asked_op(admin *page) { return page->asked_op; }
EXPORT u32 host_admin_message(admin *page) { return page->message; }
EXPORT void *host_admin_opened(admin *page) { return page->opened; }
EXPORT int host_admin_refreshes(admin *page) { return page->refreshes; }
EXPORT void *host_admin_refresh_arg(admin *page) { return page->refresh_arg; }
EXPORT int host_tab_refreshes(int *hint) { *hint = tabs.hint; return tabs.refreshes; }

EXPORT table *host_table(void)
{
    table *t = calloc(1, sizeof *t);
    t->open = t->autolock = 1;
    return t;
}

EXPORT void host_table_state(table *t, int *open, int *autolock, int *closes)
{
    *open = t->open;
    *autolock = t->autolock;
    *closes = t->closes;
}

EXPORT void host_company_record(u16 record, u8 present) { companies.present[record] = present; }

EXPORT recordset *host_recordset(void) { return calloc(1, sizeof(recordset)); }

EXPORT void host_recordset_add(recordset *set, const char *text, int data)
{
    set->texts[set->count] = strdup(text);
    set->data[set->count++] = data;
}

/* a storing archive, or, given one, a loading archive that reads what it stored */
EXPORT archive *host_archive(archive *stored)
{
    archive *ar = calloc(1, 64);
    if (stored) {
        ar->mode = 1;
        ar->buffer = stored->buffer;
        ar->size = stored->size;
    }
    return ar;
}
