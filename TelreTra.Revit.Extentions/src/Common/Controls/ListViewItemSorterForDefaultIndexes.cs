/*
 * Orders field entries by default index, ascending, so a list sorted with it is put back into the
 * default field order.
 */
using System;
using System.Collections.Generic;

namespace TelreTra.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes: IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass field1, ListViewFieldsOrderListClass field2)
        {
            return field1.defaultIndex.CompareTo(field2.defaultIndex);
        }
    }
}
