/*
 * Swedish labels: only the File menu item is relabeled, as "Arkiv". Every other item keeps the
 * text it already has.
 */
using System;
using System.Windows.Forms;

namespace LightBrowser.International
{
    class SwedishLocale : Locale
    {
        void Locale.SetupItem(Object Item)
        {
            if (typeof(System.Windows.Forms.ToolStripItem).IsInstanceOfType(Item))
            {
                ToolStripItem item = (ToolStripItem)Item;
                if (item.Name.Equals("fileToolStripMenuItem"))
                    item.Text = "Arkiv";
            }
        }
    }
}
