/*
 * Each locale implements this to relabel one UI object passed in.
 */
using System;

namespace LightBrowser.International
{
    interface Locale
    {
        void SetupItem(Object Item);
    }
}
