/*
 * Orders field rows ascending by their defaultIndex, ignoring currentIndex and check.
 */
using System;
using System.Collections.Generic;

namespace OblaTor.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass row1, ListViewFieldsOrderListClass row2)
        {
            return row1.defaultIndex.CompareTo(row2.defaultIndex);
        }
    }
}
