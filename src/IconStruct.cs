/*
 * Describes an icon by resource, ID and shell size, with Data holding the loaded icon.
 */
namespace RenleBex
{
    public struct IconStruct
    {
        public IconResource Resource;
        public int ResourceID;
        public ShellIconSize Size;
        public System.Drawing.Icon Data;

        public IconStruct(IconResource Resource, int ResourceID, ShellIconSize Size)
        {
            // Zeroes every field first, which lets the constructor assign only three fields and
            // leave Data null.
            this = default(IconStruct);
            this.Resource = Resource;
            this.ResourceID = ResourceID;
            this.Size = Size;
        }
    }   
}
