using System;
using System.Collections.Generic;
using System.IO;

namespace ClientShell
{
    /// <summary>
    /// The tray page that lists recent changes and failed subtasks.
    /// </summary>
    public class SysTrayPage
    {
        private static readonly Dictionary<string, string> FileIcons =
            new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { ".doc", "word" },
            { ".docx", "word" },
            { ".xls", "excel" },
            { ".xlsx", "excel" },
            { ".pdf", "pdf" },
            { ".jpg", "image" },
            { ".png", "image" },
            { ".zip", "archive" },
            { ".rar", "archive" },
            { ".txt", "text" },
        };

        /// <summary>
        /// The icon key for the file name's extension, case-insensitive; "file" for any other name.
        /// </summary>
        public string GetFileIcon(string fileName)
        {
            string icon;
            return FileIcons.TryGetValue(Path.GetExtension(fileName), out icon) ? icon : "file";
        }
    }
}
