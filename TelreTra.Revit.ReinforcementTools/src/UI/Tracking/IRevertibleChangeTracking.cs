/*
 * Adds RejectChanges to the change-tracking contract, alongside the inherited HasChanges and
 * AcceptChanges.
 */
namespace TelreTra.Revit.ReinforcementTools.Forms.UI.Tracking;

public interface IRevertibleChangeTracking : IChangeTracking
{
    void RejectChanges();
}
