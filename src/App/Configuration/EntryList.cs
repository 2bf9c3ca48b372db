/*
 * Wraps a list of entries; Items is null until assigned.
 */
using System.Collections.Generic;

namespace App.Configuration
{
    public class EntryList
    {
        public List<ConfigEntry> Items;
    }
}
