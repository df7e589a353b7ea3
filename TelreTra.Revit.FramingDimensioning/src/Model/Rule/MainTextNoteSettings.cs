/*
 * Holds a text note formula and general text note settings, and runs the formula's synchronization
 * step each time a formula is assigned.
 */
using TelreTra.WorkshopDrawings.TextNote;
using TelreTra.WorkshopDrawings.TextNote.TextNoteFormula;

namespace TelreTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        private TextNoteFormula _formula;
        public TextNoteFormula Formula
        {
            get { return _formula; }
            set 
            { 
                _formula = value;
                // A null formula is stored without this call, so the property can be cleared.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }
        public TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
