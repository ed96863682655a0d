/*
 * Holds one item's current and proposed mark, its sort-mark id and calculated id, each paired with
 * a "last" value, as plain settable strings.
 */
namespace OblaTor.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public class SortMarkViewItem
    {
        public string CurrentMark { get; set; }
        public string NewMark { get; set; }
        
        public string SortMarkId { get; set; }
        public string LastSortMarkId { get; set; }
        
        public string CalculatedSortMarkId { get; set; }
        public string LastCalculatedSortMarkId { get; set; }
        
        /// <summary>
        /// Joins all six values into one labelled line; the two calculated ids are labelled "Index"
        /// rather than by their property names.
        /// </summary>
        public override string ToString()
        {
            return $"CurrentMark : {CurrentMark}, " +
                   $"New Mark : {NewMark}, " +
                   $"Sort Mark Id : {SortMarkId}, " +
                   $"Last Sort Mark Id : {LastSortMarkId}, " +
                   $"Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
        }
    }
}
