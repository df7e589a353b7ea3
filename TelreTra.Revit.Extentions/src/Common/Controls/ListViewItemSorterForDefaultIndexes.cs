using System;
using System.Collections.Generic;

namespace TelreTra.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes: IComparer<ListViewFieldsOrderListClass>
    {
        /// <summary>
        /// Orders only by defaultIndex, so equal indexes compare equal; a null argument throws.
        /// </summary>
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
