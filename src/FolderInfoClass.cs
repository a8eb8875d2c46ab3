/*
 * Pairs a folder name with its parent's name, both as text.
 */
namespace PstToNsfConvertor
{
    public class FolderInfoClass
    {
        public string FolderName { get; set; }
        public string Parent { get; set; }
    }
}
