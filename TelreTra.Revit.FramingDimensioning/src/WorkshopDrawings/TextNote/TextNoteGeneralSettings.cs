namespace TelreTra.WorkshopDrawings.TextNote
{
    public class TextNoteGeneralSettings
    {
    }
}
