using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EMLtoHTMLConverter
{
    // Keeps one icon per file type in a small and a large image list, at the same index in both.
    public class IconListManager
    {
        private readonly ImageList smallImageList;
        private readonly ImageList largeImageList;
        private readonly Dictionary<string, int> extensionIndex = new Dictionary<string, int>();

        public IconListManager(ImageList smallImageList, ImageList largeImageList)
        {
            this.smallImageList = smallImageList;
            this.largeImageList = largeImageList;
        }

        // Returns the index of the file type's icon, adding the icon on the type's first file.
        public int AddFileIcon(string filePath)
        {
            string extension = Path.GetExtension(filePath).ToLowerInvariant();
            if (!extensionIndex.TryGetValue(extension, out int index))
            {
                Icon icon = Icon.ExtractAssociatedIcon(filePath);
                smallImageList.Images.Add(icon);
                largeImageList.Images.Add(icon);
                index = smallImageList.Images.Count - 1;
                extensionIndex.Add(extension, index);
            }
            return index;
        }
    }
}
