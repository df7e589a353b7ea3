using System.Collections.Generic;

namespace TelreTra.WorkshopDrawings.TextNote.TextNoteFormula
{
    /// <summary>
    /// A text note built from parts: the parts that can be chosen and the ones chosen, in order.
    /// </summary>
    public class TextNoteFormula
    {
        public List<string> AvailableParts { get; set; } = new List<string>();
        public List<string> SelectedParts { get; set; } = new List<string>();

        /// <summary>
        /// Drops every selected part that is no longer available; the order of the rest is kept.
        /// </summary>
        public void SynchronizeSelectedWithAvailabale()
        {
            SelectedParts.RemoveAll(part => !AvailableParts.Contains(part));
        }
    }
}
