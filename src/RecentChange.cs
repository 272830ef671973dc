/*
 * Parses text lines into display items. FailedSubTask reads a tab-separated line of six fields.
 * RecentChangeItem reads a semicolon-separated line whose second field is a slash-separated path.
 * GetShortString shortens long text by cutting out the middle, and both constructors use it.
 */
using System;

namespace ClientShell
{
    public class FailedSubTask
    {
        public string Index
        {
            get;
            set;
        }

        public string TaskName
        {
            get;
            set;
        }

        public string Para1
        {
            get;
            set;
        }

        public string Para2
        {
            get;
            set;
        }

        public string Reason
        {
            get;
            set;
        }

        public string TaskId
        {
            get;
            set;
        }

        public string IconColor
        {
            get
            {
                return ClientSettings.GetColor(200);
            }
        }

        public FailedSubTask(SysTrayPage spage, string line)
        {
            try
            {
                // Fields are read in order, so if the line has fewer than six parts, the fields up
                // to the missing one are set and the rest stay null; the catch hides the
                // IndexOutOfRangeException.
                var fields = line.Split('\t');
                this.Index    = fields[0];
                this.TaskName = fields[1];
                this.Para1    = RecentChangeItem.GetShortString(fields[2], 45);
                this.Para2    = fields[3];
                this.Reason   = fields[4];
                this.TaskId   = fields[5];
            }
            catch (Exception)
            {
            }
        }
    }

    public class RecentChangeItem
    {
        public string FileType
        {
            get;
            set;
        }

        public string FileName
        {
            get;
            set;
        }
        
        public string FullPath
        {
            get;
            set;
        }

        public string Operation
        {
            get;
            set;
        }

        public string Operator
        {
            get;
            set;
        }

        public string Note
        {
            get
            {
                // A null Operation or Operator joins as empty text, so Note still returns a string
                // even when those fields were missing.
                return this.Operation + "  " + this.Operator;
            }
        }

        public string BtnColor
        {
            get
            {
                return ClientSettings.GetColor(200);
            }
        }

        public string IconColor
        {
            get
            {
                return "#404040";
            }
        }

        /// <summary>
        /// Keeps n characters from each end, where n = (MaxLen - 3) / 2. With MaxLen 45, n is 21
        /// and the result is 45 characters long. With MaxLen 50, n is 23 and the result is 49
        /// characters long.
        /// </summary>
        public static string GetShortString(string src, int MaxLen)
        {
            if (src.Length <= MaxLen)
                return src;

            int n = (MaxLen - 3) / 2;
            return src.Substring(0, n) + "..." + src.Substring(src.Length - n);
        }

        public RecentChangeItem(SysTrayPage spage, string line)
        {
            string[] fields = line.Split(';');
            // Only the last path segment becomes the displayed name, shortened to at most 50
            // characters; its final 23 characters survive the shortening.
            string[] pathParts = fields[1].Split('/');
            this.FileName = GetShortString(pathParts[pathParts.Length-1], 50);
            this.FullPath = fields[1];
            // The icon lookup gets the shortened name, not the full path.
            this.FileType = spage.GetFileIcon(this.FileName);
            // Only Operation and Operator are guarded here; a line with no ';' has already thrown
            // at fields[1] and the exception reaches the caller.
            try
            {
                this.Operation = fields[2];
                this.Operator  = fields[3];
            }
            catch (Exception)
            {
            }
        }
    }
}
