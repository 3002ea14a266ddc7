using System.IO;
using DevExpress.XtraGrid.Views.Grid;

namespace Galvonix.DesktopTodo2
{
    /// <summary>
    /// Keeps a grid view's layout: the default one in a stream (for a reset) and the user's in an
    /// XML file, which is written back when the grid goes away.
    /// </summary>
    public class LayoutManager
    {
        readonly string mXmlFile;
        readonly GridView mView;
        readonly MemoryStream mDefaultLayout = new MemoryStream();

        public LayoutManager(string xmlFile, GridView view)
        {
            mXmlFile = xmlFile;
            mView = view;
        }

        public void SaveToStream()
        {
            mView.SaveLayoutToStream(mDefaultLayout);
            mDefaultLayout.Seek(0, SeekOrigin.Begin);
        }

        public void LoadFromStream()
        {
            mView.RestoreLayoutFromStream(mDefaultLayout);
            // Rewind the stream so the next reset reads the default layout from the start again.
            mDefaultLayout.Seek(0, SeekOrigin.Begin);
        }

        public void SaveToXml()
        {
            mView.SaveLayoutToXml(mXmlFile);
        }

        public void LoadFromXml()
        {
            if (File.Exists(mXmlFile))
                mView.RestoreLayoutFromXml(mXmlFile);
            mView.GridControl.Disposed += (s, e) => SaveToXml();
        }
    }
}
