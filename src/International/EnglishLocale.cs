/*
 * Relabels form items in English by their Name. SetupItem ignores any object that is not a
 * ToolStripItem, then compares the item's Name against each known name and replaces Text for the
 * one that matches. An item whose name is not listed keeps its current Text. The form's localize
 * method passes items in one at a time.
 */
using System;
using System.Windows.Forms;

namespace LightBrowser.International
{
    class EnglishLocale : Locale
    {
        void Locale.SetupItem(Object Item)
        {
            if (typeof(System.Windows.Forms.ToolStripItem).IsInstanceOfType(Item))
            {
                ToolStripItem item = (ToolStripItem)Item;
                // These checks are independent and not else-if, so an unmatched item falls through
                // all of them untouched. Equals compares ordinally and case-sensitively, so a name
                // must match the designer Name exactly.
                if (item.Name.Equals("fileToolStripMenuItem"))
                    item.Text = "File";
                if (item.Name.Equals("goToolStripButton"))
                    item.Text = "Go";
                if (item.Name.Equals("sökToolStripButton"))
                    item.Text = "Seek";
                if (item.Name.Equals("bakåtToolStripButton"))
                    item.Text = "Back";
                if (item.Name.Equals("framåtToolStripButton"))
                    item.Text = "Forward";
                if (item.Name.Equals("stopToolStripButton"))
                    item.Text = "Stop";
                if (item.Name.Equals("uppdateraToolStripButton"))
                    item.Text = "Refresh";
                if (item.Name.Equals("hemToolStripButton"))
                    item.Text = "Home";
                if (item.Name.Equals("favoriterToolStripButton"))
                    item.Text = "Favourites";
                if (item.Name.Equals("tidigareToolStripButton"))
                    item.Text = "History";
                if (item.Name.Equals("mailToolStripButton"))
                    item.Text = "Mail";
                if (item.Name.Equals("diskuteraToolStripButton"))
                    item.Text = "Discuss";
            }
        }
    }
}
