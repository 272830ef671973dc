/*
 * Defines fixed numeric codes for client commands, command results, shell commands and sync task
 * states. Client commands sit in the 1000s, shell commands in the 2000s and 3000s, and sync task
 * states run from 0 to 5.
 */
namespace ClientShell
{
    /// <summary>
    /// Each member has an explicit value, from 1001 to 1025 with no gaps, so reordering the members
    /// keeps the numbers the same.
    /// </summary>
    public enum ClientCmd
    {
        check_username = 1001,
        check_ap = 1002,
        check_pwd = 1003,
        check_autologin = 1004,
        login = 1005,
        cancel_login = 1006,
        set_window_handle = 1007,
        input_resp = 1008,
        web_login = 1009,
        open_file = 1010,
        open_folder = 1011,
        get_recent = 1012,
        toggle_pausesync = 1013,
        toggle_trace = 1014,
        force_sync = 1015,
        purge_cache = 1016,
        confirm_resp = 1017,
        get_sync_status = 1018,
        pause_sync_task = 1019,
        resume_sync_task = 1020,
        retry_sync_taks = 1021,
        delete_subtask = 1022,
        attach_folder = 1023,
        set_proxy = 1024,
        drag_attach_resp = 1025,
    };

    /// <summary>
    /// The first four members take the implicit values 0 to 3, while excep and unknown are pinned
    /// at 100 and 101.
    /// </summary>
    public enum ClientCmdResult
    {
        success,
        failed,
        exit_now,
        no_dest,

        excep = 100,
        unknown = 101,
    };

    /// <summary>
    /// 2006 is not assigned, and the two page members use a separate 3000 range.
    /// </summary>
    public enum ClientShellCmd
    {
        login_done = 2001,
        login_failed = 2002,
        msg_title = 2003,
        msg_body = 2004,
        get_input = 2005,
        execute = 2007,
        recent_resp = 2008,
        sys_status = 2009,
        sync_status = 2010,

        local_page_show = 3000,
        local_page_hide = 3001,
    };

    /// <summary>
    /// There are no explicit values, so the members are numbered 0 to 5 in declaration order;
    /// inserting or reordering members would change their numbers.
    /// </summary>
    public enum SyncTaskStatus
    {
        WOS_SCH_TASK_PENDING,
        WOS_SCH_TASK_RUNNING,
        WOS_SCH_TASK_PAUSED,
        WOS_SCH_TASK_FAILED,
        WOS_SCH_TASK_NOT_EXIST,
        WOS_SCH_TASK_COMPLETED,
    };
}
