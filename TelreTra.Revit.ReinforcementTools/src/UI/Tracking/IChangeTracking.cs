/*
 * Declares a contract exposing a read-only HasChanges flag and an AcceptChanges method.
 */
namespace TelreTra.Revit.ReinforcementTools.Forms.UI.Tracking;

public interface IChangeTracking
{
    bool HasChanges { get; }

    void AcceptChanges();
}
