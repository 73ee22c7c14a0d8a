/*
 * Event data for a folder-browse request: the folder name starts as null, and a handler may read
 * or set it.
 */
using System;

namespace PPT2VideoUI
{
    public class BrowseOutputFolderEventArgs : EventArgs
    {
        private string _folderName;

        public BrowseOutputFolderEventArgs()
        {
            _folderName = null;
        }

        public string FolderName
        {
            get { return _folderName; }
            set { _folderName = value; }
        }
    }
}
