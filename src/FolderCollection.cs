using System.Collections.Generic;

namespace FreeMi
{
    /// <summary>
    /// The folder paths of one media list, stored in the user settings as XML.
    /// </summary>
    public class FolderCollection : List<string>
    {
    }
}
