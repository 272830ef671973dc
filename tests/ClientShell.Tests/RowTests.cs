/*
 * Builds tray rows from raw service lines and checks each parsed field: recent changes split on
 * semicolons and failed subtasks on tabs, long text is shortened around an ellipsis, and the enum
 * codes keep fixed numbers. Both colour asserts depend on ClientSettings.ThemeColor still holding
 * its default, since that static is shared across tests.
 */
using System;
using Xunit;

namespace ClientShell.Tests
{
    /// <summary>
    /// The tray page's rows, built from service lines with a real page as the window hands it in.
    /// </summary>
    public class RowTests
    {
        /// <summary>
        /// A real page is passed in because FileType is expected to come from its extension lookup.
        /// </summary>
        private readonly SysTrayPage page = new SysTrayPage();

        [Fact]
        public void RecentChangeLineGivesRow()
        {
            var item = new RecentChangeItem(this.page, "7;folder/sub/Report.docx;modified;alice");

            Assert.Equal("Report.docx", item.FileName);
            Assert.Equal("folder/sub/Report.docx", item.FullPath);
            Assert.Equal("word", item.FileType);
            Assert.Equal("modified  alice", item.Note);
            // The colour matches ClientSettings.GetColor(200): hex C8 is 200, followed by the
            // default theme's digits.
            Assert.Equal("#C82D8CF0", item.BtnColor);
        }

        [Fact]
        public void RecentChangeEdgeLines()
        {
            // The file name here is 64 characters; the row is expected to cut it to 49 and keep
            // the tail, so the extension stays visible.
            var longName = new RecentChangeItem(this.page, "1;a/" + new string('x', 60) + ".PDF");
            Assert.Equal(49, longName.FileName.Length);
            Assert.EndsWith("x.PDF", longName.FileName);
            // Upper-case ".PDF" still maps to "pdf" through the case-insensitive lookup.
            Assert.Equal("pdf", longName.FileType);
            Assert.Equal("  ", longName.Note);

            Assert.Equal("file", new RecentChangeItem(this.page, "2;a/README").FileType);
            // A line with no path field throws rather than giving an empty row.
            Assert.Throws<IndexOutOfRangeException>(() => new RecentChangeItem(this.page, "3"));
        }

        [Fact]
        public void FailedSubTaskLineGivesRow()
        {
            string path = new string('p', 50);
            var task = new FailedSubTask(this.page, "4\tupload\t" + path + "\tdest\tdenied\tT9");

            Assert.Equal("4", task.Index);
            Assert.Equal("upload", task.TaskName);
            // Fifty characters shorten to 21 + 3 + 21 = 45.
            Assert.Equal(new string('p', 21) + "..." + new string('p', 21), task.Para1);
            Assert.Equal("dest", task.Para2);
            Assert.Equal("denied", task.Reason);
            Assert.Equal("T9", task.TaskId);
            Assert.Equal("#C82D8CF0", task.IconColor);
        }

        [Fact]
        public void FailedSubTaskShortLineLeavesLaterFieldsNull()
        {
            // Unlike a recent-change line, a short subtask line leaves missing fields null instead
            // of throwing.
            var task = new FailedSubTask(this.page, "4\tupload\tsrc");

            Assert.Equal("src", task.Para1);
            Assert.Null(task.Para2);
            Assert.Null(task.TaskId);
        }

        [Fact]
        public void GetShortStringKeepsHeadAndTail()
        {
            string exact = new string('a', 45);
            // At exactly the limit, the same string instance comes back unchanged.
            Assert.Same(exact, RecentChangeItem.GetShortString(exact, 45));

            string src = new string('h', 21) + new string('m', 10) + new string('t', 21);
            Assert.Equal(new string('h', 21) + "..." + new string('t', 21), RecentChangeItem.GetShortString(src, 45));
        }

        [Fact]
        public void MessageCodesKeepTheirNumbers()
        {
            // Pins the numbers so that reordering or inserting enum members fails here.
            Assert.Equal(1001, (int)ClientCmd.check_username);
            Assert.Equal(1025, (int)ClientCmd.drag_attach_resp);
            Assert.Equal(0, (int)ClientCmdResult.success);
            Assert.Equal(100, (int)ClientCmdResult.excep);
            Assert.Equal(101, (int)ClientCmdResult.unknown);
            Assert.Equal(2001, (int)ClientShellCmd.login_done);
            Assert.Equal(2007, (int)ClientShellCmd.execute);
            Assert.Equal(3001, (int)ClientShellCmd.local_page_hide);
            Assert.Equal(0, (int)SyncTaskStatus.WOS_SCH_TASK_PENDING);
            Assert.Equal(5, (int)SyncTaskStatus.WOS_SCH_TASK_COMPLETED);
        }
    }
}
