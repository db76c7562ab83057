// Stand-in for the ObjectListView library that the message list was built with. The rows are the
// objects added, served to a virtual ListView; each cell shows the row object's property named by
// its column's AspectName, and a column with an ImageGetter also draws the image that it returns.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object ImageGetterDelegate(object rowObject);

    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public int ButtonMaxWidth { get; set; }
        public bool Groupable { get; set; }
        public bool HeaderCheckBox { get; set; }
        public Color HeaderForeColor { get; set; }
        public string HeaderImageKey { get; set; }
        public string ImageAspectName { get; set; }
        public bool Sortable { get; set; }
        public bool FillsFreeSpace { get; set; }
        public string ToolTipText { get; set; }
        public ImageGetterDelegate ImageGetter { get; set; }
    }

    public class OLVListItem : ListViewItem
    {
    }

    public class FastObjectListView : ListView, ISupportInitialize
    {
        private readonly List<object> objects = new List<object>();

        public FastObjectListView() => OwnerDraw = true;

        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
        public bool CellEditUseWholeCell { get; set; }
        public bool HeaderUsesThemes { get; set; }
        public bool HeaderWordWrap { get; set; }
        public Color HighlightBackgroundColor { get; set; }
        public Color HighlightForegroundColor { get; set; }
        public bool IncludeColumnHeadersInCopy { get; set; }
        public bool ShowImagesOnSubItems { get; set; }
        public bool TriStateCheckBoxes { get; set; }
        public bool UseSubItemCheckBoxes { get; set; }

        public object SelectedObject => SelectedIndices.Count > 0 ? objects[SelectedIndices[0]] : null;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void AddObject(object rowObject) => AddObjects(new[] { rowObject });

        public void AddObjects(ICollection rowObjects)
        {
            objects.AddRange(rowObjects.Cast<object>());
            VirtualListSize = objects.Count;
        }

        public void ClearObjects()
        {
            objects.Clear();
            VirtualListSize = 0;
        }

        protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
        {
            object rowObject = objects[e.ItemIndex];
            OLVListItem item = new OLVListItem { Tag = rowObject };
            foreach (OLVColumn column in Columns)
            {
                // Only a property with exactly the AspectName is read, so a dotted path or a
                // method name gives an empty cell, where ObjectListView follows such aspects.
                object aspect = rowObject.GetType().GetProperty(column.AspectName ?? "")?.GetValue(rowObject, null);
                string text = aspect?.ToString() ?? "";
                if (column.Index == 0)
                    item.Text = text;
                else
                    item.SubItems.Add(text);
            }
            e.Item = item;
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e) => e.DrawDefault = true;

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
            ImageGetterDelegate imageGetter = (e.Header as OLVColumn)?.ImageGetter;
            if (imageGetter == null || SmallImageList == null)
                return;
            object image = imageGetter(e.Item.Tag);
            int index = image is string key ? SmallImageList.Images.IndexOfKey(key) : image is int number ? number : -1;
            if (index < 0 || index >= SmallImageList.Images.Count)
                return;
            // When an image is found, the cell shows only that image with no text, whereas
            // ObjectListView draws the image beside the cell's text.
            e.DrawDefault = false;
            e.DrawBackground();
            SmallImageList.Draw(e.Graphics, e.Bounds.Location, index);
        }
    }
}
