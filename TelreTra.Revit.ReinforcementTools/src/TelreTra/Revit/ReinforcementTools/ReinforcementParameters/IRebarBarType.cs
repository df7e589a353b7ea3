/*
 * Declares settable properties pairing an owner, a displayed rebar bar type value and a reset
 * flag.
 */
using TelreTra.Common.Model;
using TelreTra.Revit.ReinforcementTools.Enums;

namespace TelreTra.Revit.ReinforcementTools.ReinforcementParameters;

public interface IRebarBarType
{
    OwnerProperty Owner { get; set; }

    DisplayModel RebarBarType { get; set; }

    bool IsRebarReset { get; set; }
}
