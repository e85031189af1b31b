/*
 * Holds four strings that describe a file. The FileInfo constructor fills all four; otherwise the
 * caller sets them, and each property stores and returns its value unchanged.
 */
using System;
using System.IO;

namespace SOLBENO.Entity
{
    public class FileClass
    {
        private string _FullName;
        private string _Name;
        private string _Type;
        private string _Path;

        public FileClass()
        { }
        public FileClass(FileInfo info)
        {
            this.FullName = info.FullName;
            this.Name = info.Name;
            this.Type = info.Extension;
            // Path takes only the folder's own name, not its full path: for C:\data\a.txt,
            // FullName is C:\data\a.txt, Name is a.txt, Type is .txt with its dot, and Path is
            // data.
            this.Path = info.Directory.Name;
        }
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }



        public string Path
        {
            get { return _Path; }
            set { _Path = value; }
        }

    }
}
