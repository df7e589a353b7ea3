/*
 * Holds one row of mark data as six plain strings: current and new mark, plus sort and calculated
 * ids, each with its previous value.
 */
using System;

namespace TelreTra.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public class SortMarkViewItem
    {
        public string CurrentMark { get; set; }
        public string NewMark { get; set; }
        public string SortMarkId { get; set; }
        public string LastSortMarkId { get; set; }

        public string CalculatedSortMarkId { get; set; }
        public string LastCalculatedSortMarkId { get; set; }


        public override string ToString()
        {
           // Lists all six values in fixed order; a null property prints as nothing after its
           // label.
           return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
        }
    }
}
