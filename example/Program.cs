using System;

namespace ClientShell
{
    /// <summary>
    /// Does the window's part: reads the sync service's lines from standard input and prints one
    /// tray row per line, for the argument "failed" or "recent".
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            string kind = args.Length > 0 ? args[0] : "";
            if (kind != "failed" && kind != "recent")
            {
                Console.Error.WriteLine("usage: Example failed|recent < lines");
                return 2;
            }

            var page = new SysTrayPage();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (kind == "failed")
                {
                    var task = new FailedSubTask(page, line);
                    Console.WriteLine(string.Join(" | ", task.Index, task.TaskName, task.Para1, task.Para2,
                        task.Reason, task.TaskId, task.IconColor));
                }
                else
                {
                    var item = new RecentChangeItem(page, line);
                    Console.WriteLine(string.Join(" | ", item.FileType, item.FileName, item.FullPath, item.Note,
                        item.BtnColor));
                }
            }
            return 0;
        }
    }
}
